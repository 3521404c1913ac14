// Stand-in for DevExpress (namespaces DevExpress.XtraGrid.Views.Base, .Views.Grid, .Views.Grid.ViewInfo,
// .Views.BandedGrid): the grid views. ColumnView keeps the rows of the grid's DataSource in display
// order (sorted by the sorted columns), answers for row handles, row and cell values, and posts values
// back to the data source; GridView shows them in the grid's DataGridView, follows the focused row and
// column, raises the view events and edits cells with the editors of the columns (ActiveEditor).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ShowFilterPanelMode { Default, ShowAlways, Never, ForceFilterPanel }
    public enum ShowButtonModeEnum { Default, ShowAlways, ShowForFocusedCell, ShowForFocusedRow, ShowOnlyInEditor }

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle) { PrevFocusedRowHandle = prevFocusedRowHandle; FocusedRowHandle = focusedRowHandle; }
        public int PrevFocusedRowHandle { get; private set; }
        public int FocusedRowHandle { get; private set; }
    }
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class FocusedColumnChangedEventArgs : EventArgs
    {
        public FocusedColumnChangedEventArgs(GridColumn prevFocusedColumn, GridColumn focusedColumn) { PrevFocusedColumn = prevFocusedColumn; FocusedColumn = focusedColumn; }
        public GridColumn PrevFocusedColumn { get; private set; }
        public GridColumn FocusedColumn { get; private set; }
    }
    public delegate void FocusedColumnChangedEventHandler(object sender, FocusedColumnChangedEventArgs e);

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value) { RowHandle = rowHandle; Column = column; Value = value; }
        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public object Value { get; private set; }
    }
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class RowCellCustomDrawEventArgs : EventArgs
    {
        public RowCellCustomDrawEventArgs(Graphics graphics, Rectangle bounds, AppearanceObject appearance, int rowHandle, GridColumn column, object cellValue, string displayText)
        { Graphics = graphics; Bounds = bounds; Appearance = appearance; RowHandle = rowHandle; Column = column; CellValue = cellValue; DisplayText = displayText; }
        public Graphics Graphics { get; private set; }
        public Rectangle Bounds { get; private set; }
        public AppearanceObject Appearance { get; private set; }
        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public object CellValue { get; private set; }
        public string DisplayText { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);

    public class RowCellAlignmentEventArgs : EventArgs
    {
        public RowCellAlignmentEventArgs(int rowHandle, GridColumn column, HorzAlignment horzAlignment) { RowHandle = rowHandle; Column = column; HorzAlignment = horzAlignment; }
        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public HorzAlignment HorzAlignment { get; set; }
    }
    public delegate void RowCellAlignmentEventHandler(object sender, RowCellAlignmentEventArgs e);

    public class InvalidRowExceptionEventArgs : EventArgs
    {
        public InvalidRowExceptionEventArgs(string errorText, object row) { ErrorText = errorText; Row = row; }
        public string ErrorText { get; set; }
        public object Row { get; private set; }
        public string WindowCaption { get; set; }
        public ExceptionMode ExceptionMode { get; set; } = ExceptionMode.DisplayError;
    }
    public delegate void InvalidRowExceptionEventHandler(object sender, InvalidRowExceptionEventArgs e);

    public class ColumnViewOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool AutoPopulateColumns { get; set; } = true;
        public bool AutoSelectAllInEditor { get; set; } = true;
        public bool AutoUpdateTotalSummary { get; set; } = true;
        public bool KeepGroupExpandedOnSorting { get; set; } = true;
        public bool SmartMouseHover { get; set; } = true;
        public bool ShowToolTips { get; set; } = true;
        public bool KeepSelectedOnClick { get; set; } = true;
        public bool CloseEditorOnLostFocus { get; set; } = true;
        public bool AutoChangeParent { get; set; } = true;
        public DefaultBoolean AllowAddRows { get; set; }
    }

    public class ColumnViewOptionsView
    {
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
        public ShowButtonModeEnum ShowButtonMode { get; set; }
        public bool ShowFilterPanel { get { return ShowFilterPanelMode == ShowFilterPanelMode.ShowAlways; } set { ShowFilterPanelMode = value ? ShowFilterPanelMode.ShowAlways : ShowFilterPanelMode.Never; } }
    }

    public class ColumnViewOptionsSelection
    {
        public bool MultiSelect { get; set; }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceFocusedRow { get; set; } = true;
        public bool EnableAppearanceHideSelection { get; set; } = true;
        public bool UseIndicatorForSelection { get; set; } = true;
    }

    /// <summary>
    /// The library's filter options have no counterpart here, and ColumnView never filters. Every
    /// row of the source is shown, except deleted or detached DataRows. In DevExpress, filter
    /// settings and the filter panel can hide rows.
    /// </summary>
    public class ColumnViewOptionsFilter
    {
    }

    /// <summary>Base of the grid's views: owner grid, init/update, layout save/restore, printing and export.</summary>
    public abstract class BaseView : Component, ISupportInitialize
    {
        GridControl grid;
        protected int initCount;
        public GridControl GridControl
        {
            get { return grid; }
            set { grid = value; if (value != null && value.MainView == null) value.MainView = this; }
        }
        public string Name { get; set; }
        public string PaintStyleName { get; set; }
        public object Tag { get; set; }
        public object DataSource { get { return grid?.DataSource; } }

        public virtual void BeginInit() { initCount++; }
        public virtual void EndInit() { if (initCount > 0 && --initCount == 0) OnLoaded(); }
        public virtual void BeginUpdate() { initCount++; }
        public virtual void EndUpdate() { EndInit(); }
        protected virtual void OnLoaded() { }
        public virtual void RefreshData() { }
        public virtual void LayoutChanged() { }
        public void Invalidate() { grid?.Grid.Invalidate(); }

        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event KeyEventHandler KeyDown;
        public event KeyEventHandler KeyUp;
        public event KeyPressEventHandler KeyPress;
        public event MouseEventHandler MouseDown;
        public event MouseEventHandler MouseUp;
        protected internal void RaiseClick(EventArgs e) { Click?.Invoke(this, e); }
        protected internal void RaiseDoubleClick(EventArgs e) { DoubleClick?.Invoke(this, e); }
        protected internal void RaiseKeyDown(KeyEventArgs e) { KeyDown?.Invoke(this, e); }
        protected internal void RaiseKeyUp(KeyEventArgs e) { KeyUp?.Invoke(this, e); }
        protected internal void RaiseKeyPress(KeyPressEventArgs e) { KeyPress?.Invoke(this, e); }
        protected internal void RaiseMouseDown(MouseEventArgs e) { MouseDown?.Invoke(this, e); }
        protected internal void RaiseMouseUp(MouseEventArgs e) { MouseUp?.Invoke(this, e); }

        /// <summary>Writes the view's layout (column order, visibility, width, sorting) as XML.</summary>
        public virtual void SaveLayoutToXml(string xmlFile) { using (var s = File.Create(xmlFile)) SaveLayoutToStream(s); }
        /// <summary>
        /// The options argument is ignored, and the call saves the same layout as the one-argument
        /// overload. In DevExpress, the layout options choose which parts of the layout are
        /// written.
        /// </summary>
        public virtual void SaveLayoutToXml(string xmlFile, object options) { SaveLayoutToXml(xmlFile); }
        public virtual void RestoreLayoutFromXml(string xmlFile) { if (File.Exists(xmlFile)) using (var s = File.OpenRead(xmlFile)) RestoreLayoutFromStream(s); }
        public virtual void RestoreLayoutFromXml(string xmlFile, object options) { RestoreLayoutFromXml(xmlFile); }
        public virtual void SaveLayoutToStream(Stream stream) { }
        public virtual void RestoreLayoutFromStream(Stream stream) { }

        public virtual void ShowPrintPreview() { }
        public virtual void ShowEditor() { }
        /// <summary>
        /// Print here only opens the print preview. In DevExpress, Print sends the view straight to
        /// the printer without showing a preview.
        /// </summary>
        public void Print() { ShowPrintPreview(); }
        public virtual void ExportToText(string filePath) { }
        /// <summary>
        /// Both ExportToXls overloads write the tab-separated text of ExportToText, not an Excel
        /// workbook as DevExpress does. The options argument is dropped.
        /// </summary>
        public void ExportToXls(string filePath) { ExportToText(filePath); }
        public void ExportToXls(string filePath, object options) { ExportToText(filePath); }
        /// <summary>
        /// ExportToPdf writes tab-separated text, not a PDF document as in DevExpress.
        /// </summary>
        public void ExportToPdf(string filePath) { ExportToText(filePath); }
    }

    /// <summary>A view with columns over the rows of the grid's data source.</summary>
    public abstract class ColumnView : BaseView
    {
        IList list;
        int[] order = new int[0];
        int focusedRowHandle = GridControl.InvalidRowHandle;
        GridColumn focusedColumn;
        int sortLock;
        internal object pendingNewRow;

        protected ColumnView()
        {
            Columns = new GridColumnCollection(this);
            SortInfo = new GridColumnSortInfoCollection(this);
            FormatConditions = new StyleFormatConditionCollection { changed = () => Invalidate() };
        }

        public GridColumnCollection Columns { get; private set; }
        public GridColumnSortInfoCollection SortInfo { get; private set; }
        public StyleFormatConditionCollection FormatConditions { get; private set; }
        ColumnViewOptionsBehavior optionsBehavior;
        public ColumnViewOptionsBehavior OptionsBehavior { get { return optionsBehavior ?? (optionsBehavior = CreateOptionsBehavior()); } }
        protected virtual ColumnViewOptionsBehavior CreateOptionsBehavior() { return new ColumnViewOptionsBehavior(); }
        public ColumnViewOptionsFilter OptionsFilter { get; } = new ColumnViewOptionsFilter();

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event FocusedColumnChangedEventHandler FocusedColumnChanged;
        public event CellValueChangedEventHandler CellValueChanged;
        public event CellValueChangedEventHandler CellValueChanging;
        public event BaseContainerValidateEditorEventHandler ValidatingEditor;
        public event InvalidValueExceptionEventHandler InvalidValueException;
        public event CancelEventHandler ShowingEditor;

        /// <summary>Called by the grid when it is bound to this view (or when the view is set up).</summary>
        internal virtual void Attach() { OnDataChanged(true); }
        protected override void OnLoaded() { OnDataChanged(true); }

        // ---- rows ----

        internal List<GridColumn> SortedColumns
        {
            get
            {
                return Columns.Cast<GridColumn>().Where(c => c.SortOrder != ColumnSortOrder.None || c.GroupIndex >= 0)
                    .OrderBy(c => c.GroupIndex >= 0 ? 0 : 1).ThenBy(c => c.GroupIndex >= 0 ? c.GroupIndex : c.SortIndex).ToList();
            }
        }
        /// <summary>
        /// Grouped columns are only counted here, and SortedColumns sorts them ahead of the other
        /// sorted columns. No group rows are built, so every row handle is a data row or the
        /// new-item row. In DevExpress, grouping adds group rows with their own negative handles.
        /// </summary>
        public int GroupCount { get { return Columns.Cast<GridColumn>().Count(c => c.GroupIndex >= 0); } }
        public IList<GridColumn> GroupedColumns { get { return Columns.Cast<GridColumn>().Where(c => c.GroupIndex >= 0).OrderBy(c => c.GroupIndex).ToList(); } }
        internal void BeginSort() { sortLock++; }
        internal void EndSort() { if (--sortLock == 0) OnSortChanged(); }

        internal void OnSortChanged()
        {
            if (sortLock > 0 || initCount > 0 || GridControl == null) return;
            OnDataChanged(false);
        }

        /// <summary>Rebuilds the row order from the data source, keeping the focused row where it can.</summary>
        internal virtual void OnDataChanged(bool sourceReplaced)
        {
            if (initCount > 0 || GridControl == null || GridControl.MainView != this) return;
            object focusedRow = sourceReplaced ? null : GetRow(focusedRowHandle);
            var newList = GridControl.DataList;
            if (sourceReplaced || !ReferenceEquals(newList, list)) pendingNewRow = null;
            list = newList;
            if (list != null && Columns.Count == 0 && OptionsBehavior.AutoPopulateColumns) PopulateColumns();
            BuildOrder();
            int h = focusedRow == null ? (RowCount > 0 ? 0 : GridControl.InvalidRowHandle) : GetRowHandleOfRow(focusedRow);
            if (h == GridControl.InvalidRowHandle && RowCount > 0)
                h = focusedRowHandle >= 0 ? Math.Min(focusedRowHandle, RowCount - 1) : (focusedRowHandle == GridControl.NewItemRowHandle && pendingNewRow != null ? focusedRowHandle : 0);
            if (sourceReplaced) LayoutChanged(); else UpdateDisplay();
            SetFocusedRow(h, sourceReplaced);
        }

        void BuildOrder()
        {
            int n = list == null ? 0 : list.Count;
            var idx = Enumerable.Range(0, n).ToList();
            if (list is DataView dv && dv.Table != null)
            {
                idx = idx.Where(i => { var r = ((DataRowView)dv[i]).Row; return r.RowState != DataRowState.Detached && r.RowState != DataRowState.Deleted; }).ToList();
            }
            var sorts = SortedColumns;
            if (sorts.Count > 0)
            {
                var keys = idx.ToDictionary(i => i, i => sorts.Select(c => GetListValue(list[i], c)).ToArray());
                idx.Sort((a, b) =>
                {
                    for (int k = 0; k < sorts.Count; k++)
                    {
                        int r = CompareValues(keys[a][k], keys[b][k]);
                        if (sorts[k].SortOrder == ColumnSortOrder.Descending) r = -r;
                        if (r != 0) return r;
                    }
                    return a.CompareTo(b);
                });
            }
            order = idx.ToArray();
        }

        internal static int CompareValues(object a, object b)
        {
            bool an = a == null || a is DBNull, bn = b == null || b is DBNull;
            if (an || bn) return an == bn ? 0 : an ? -1 : 1;
            if (a.GetType() == b.GetType() && a is IComparable ca) return ca.CompareTo(b);
            if (IsNumber(a) && IsNumber(b)) return Convert.ToDecimal(a).CompareTo(Convert.ToDecimal(b));
            decimal da, db;
            if (a is string sa && IsNumber(b) && decimal.TryParse(sa, out da)) return da.CompareTo(Convert.ToDecimal(b));
            if (b is string sb && IsNumber(a) && decimal.TryParse(sb, out db)) return Convert.ToDecimal(a).CompareTo(db);
            return string.Compare(Convert.ToString(a), Convert.ToString(b), StringComparison.CurrentCultureIgnoreCase);
        }
        static bool IsNumber(object o) { return o is int || o is long || o is short || o is decimal || o is double || o is float || o is byte; }

        public int RowCount { get { return order.Length; } }
        public bool IsEmpty { get { return order.Length == 0; } }
        public bool IsDataRow(int rowHandle) { return rowHandle >= 0 && rowHandle < order.Length; }
        public bool IsNewItemRow(int rowHandle) { return rowHandle == GridControl.NewItemRowHandle; }
        public bool IsLastRow { get { return focusedRowHandle == RowCount - 1; } }

        /// <summary>The index in the data source list of the row with this handle (-1 when none).</summary>
        public int GetDataSourceRowIndex(int rowHandle) { return IsDataRow(rowHandle) ? order[rowHandle] : -1; }

        /// <summary>The row object (a DataRowView for tables) with this handle.</summary>
        public object GetRow(int rowHandle)
        {
            if (rowHandle == GridControl.NewItemRowHandle) return pendingNewRow;
            return IsDataRow(rowHandle) ? list[order[rowHandle]] : null;
        }
        public DataRow GetDataRow(int rowHandle)
        {
            var r = GetRow(rowHandle);
            return r is DataRowView drv ? drv.Row : r as DataRow;
        }
        int GetRowHandleOfRow(object row)
        {
            if (row == null) return GridControl.InvalidRowHandle;
            if (ReferenceEquals(row, pendingNewRow)) return GridControl.NewItemRowHandle;
            var dataRow = (row as DataRowView)?.Row;
            for (int h = 0; h < order.Length; h++)
            {
                var r = list[order[h]];
                if (ReferenceEquals(r, row) || (dataRow != null && (r as DataRowView)?.Row == dataRow)) return h;
            }
            return GridControl.InvalidRowHandle;
        }
        public int LocateByValue(string fieldName, object value)
        {
            for (int h = 0; h < order.Length; h++) if (CompareValues(GetRowCellValue(h, fieldName), value) == 0) return h;
            return GridControl.InvalidRowHandle;
        }
        public int LocateByValue(int startRowHandle, GridColumn column, object value)
        {
            for (int h = Math.Max(0, startRowHandle); h < order.Length; h++) if (CompareValues(GetRowCellValue(h, column), value) == 0) return h;
            return GridControl.InvalidRowHandle;
        }
        public int[] GetSelectedRows()
        {
            var sel = GetSelectedHandles();
            return sel ?? (focusedRowHandle >= 0 ? new[] { focusedRowHandle } : new int[0]);
        }
        protected virtual int[] GetSelectedHandles() { return null; }

        internal static object GetListValue(object row, GridColumn column) { return GetListValue(row, column.FieldName); }
        internal static object GetListValue(object row, string field)
        {
            if (row == null) return null;
            if (row is DataRowView drv) return drv.Row.Table.Columns.Contains(field) ? drv.Row[field] : null;
            if (row is DataRow dr) return dr.Table.Columns.Contains(field) ? dr[field] : null;
            var p = TypeDescriptor.GetProperties(row).Find(field, true);
            return p?.GetValue(row);
        }

        public object GetRowCellValue(int rowHandle, GridColumn column) { return column == null ? null : GetRowCellValue(rowHandle, column.FieldName); }
        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            return GetListValue(GetRow(rowHandle), fieldName);
        }
        public object GetFocusedRowCellValue(GridColumn column) { return GetRowCellValue(focusedRowHandle, column); }
        public object GetFocusedRowCellValue(string fieldName) { return GetRowCellValue(focusedRowHandle, fieldName); }
        public string GetRowCellDisplayText(int rowHandle, GridColumn column) { return column == null ? "" : GetDisplayText(rowHandle, column, GetRowCellValue(rowHandle, column)); }
        public string GetRowCellDisplayText(int rowHandle, string fieldName) { return GetRowCellDisplayText(rowHandle, Columns.ColumnByFieldName(fieldName)); }

        /// <summary>The text shown in a cell: the column's editor or DisplayFormat applied to the value.</summary>
        internal string GetDisplayText(int rowHandle, GridColumn column, object value)
        {
            var item = GetRowCellRepositoryItem(rowHandle, column);
            if (item != null && !(item is RepositoryItemTextEdit && !(item is RepositoryItemLookUpEditBase) && item.DisplayFormat.IsEmpty && !column.DisplayFormat.IsEmpty))
                return item.GetDisplayText(value);
            // A date column without a format shows the short date, as its default date editor does.
            if (value is DateTime && column.DisplayFormat.IsEmpty) return ((DateTime)value).ToString("d", CultureInfo.CurrentCulture);
            return column.DisplayFormat.GetDisplayText(value);
        }
        /// <summary>
        /// This returns only the column's ColumnEdit. DevExpress's GridView also raises
        /// CustomRowCellEdit here, so that a handler can pick a different editor for a single cell.
        /// </summary>
        public virtual RepositoryItem GetRowCellRepositoryItem(int rowHandle, GridColumn column) { return column?.ColumnEdit; }

        internal Type GetColumnType(GridColumn column)
        {
            if (list is DataView dv && dv.Table != null && dv.Table.Columns.Contains(column.FieldName)) return dv.Table.Columns[column.FieldName].DataType;
            var props = list == null ? null : ListBindingHelper.GetListItemProperties(list);
            var p = props?.Find(column.FieldName, true);
            return p?.PropertyType ?? typeof(object);
        }

        /// <summary>Writes a value into the data source row (a new-item row is created then), raising CellValueChanged.</summary>
        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            if (column == null) return;
            object row = GetRow(rowHandle);
            if (row == null && rowHandle == GridControl.NewItemRowHandle) row = CreateNewRow();
            if (row == null) return;
            object v = ConvertForColumn(column, value);
            if (row is DataRowView drv)
            {
                if (!drv.Row.Table.Columns.Contains(column.FieldName)) return;
                drv.Row[column.FieldName] = v ?? DBNull.Value;
            }
            else if (row is DataRow dr)
            {
                if (!dr.Table.Columns.Contains(column.FieldName)) return;
                dr[column.FieldName] = v ?? DBNull.Value;
            }
            else
            {
                var p = TypeDescriptor.GetProperties(row).Find(column.FieldName, true);
                if (p == null || p.IsReadOnly) return;
                p.SetValue(row, v);
                GridControl?.RefreshDataSource();
            }
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
            Invalidate();
        }
        public void SetRowCellValue(int rowHandle, string fieldName, object value) { SetRowCellValue(rowHandle, Columns.ColumnByFieldName(fieldName) ?? new GridColumn { FieldName = fieldName }, value); }

        object ConvertForColumn(GridColumn column, object value)
        {
            if (value == null || value is DBNull) return null;
            Type t = Nullable.GetUnderlyingType(GetColumnType(column)) ?? GetColumnType(column);
            if (t == typeof(object) || t.IsInstanceOfType(value)) return value;
            if (value is string s && s.Trim().Length == 0 && t != typeof(string)) return null;
            try
            {
                if (value is string s2 && (t == typeof(decimal) || t == typeof(double) || t == typeof(float) || t == typeof(int) || t == typeof(long) || t == typeof(short)))
                    value = decimal.Parse(s2, NumberStyles.Any, CultureInfo.CurrentCulture);
                return Convert.ChangeType(value, t, CultureInfo.CurrentCulture);
            }
            catch (Exception) { return value; }
        }

        /// <summary>Starts a new row for the new-item row (added to the source when the row is left).</summary>
        object CreateNewRow()
        {
            if (list is DataView dv && dv.Table != null) { pendingNewRow = dv.Table.NewRow(); }
            else if (list is IBindingList bl && bl.AllowNew) { pendingNewRow = bl.AddNew(); }
            else
            {
                var t = ListBindingHelper.GetListItemType(list);
                if (t == null || t.GetConstructor(Type.EmptyTypes) == null) return null;
                pendingNewRow = Activator.CreateInstance(t);
            }
            InitNewRow?.Invoke(this, new InitNewRowEventArgs(GridControl.NewItemRowHandle));
            return pendingNewRow;
        }
        public event InitNewRowEventHandler InitNewRow;
        public event InvalidRowExceptionEventHandler InvalidRowException;

        /// <summary>Adds a pending new row to the data source.</summary>
        public virtual bool UpdateCurrentRow()
        {
            if (ActiveEditor != null && !PostEditor()) return false;
            var row = pendingNewRow;
            if (row == null) return true;
            pendingNewRow = null;
            try
            {
                if (row is DataRow dr) dr.Table.Rows.Add(dr);
                else if (row is IEditableObject eo) eo.EndEdit();
                else if (list != null && !list.Contains(row)) list.Add(row);
            }
            catch (Exception ex)
            {
                var ie = new InvalidRowExceptionEventArgs(ex.Message, row) { WindowCaption = "Error" };
                InvalidRowException?.Invoke(this, ie);
                if (ie.ExceptionMode == ExceptionMode.ThrowException) throw;
                if (ie.ExceptionMode == ExceptionMode.DisplayError) MessageBox.Show(ie.ErrorText, ie.WindowCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                if (ie.ExceptionMode != ExceptionMode.Ignore) pendingNewRow = row;
                return ie.ExceptionMode == ExceptionMode.Ignore;
            }
            OnDataChanged(false);
            int h = GetRowHandleOfRow(row);
            if (h != GridControl.InvalidRowHandle) FocusedRowHandle = h;
            return true;
        }

        public void DeleteRow(int rowHandle)
        {
            if (rowHandle == GridControl.NewItemRowHandle) { pendingNewRow = null; OnDataChanged(false); return; }
            var row = GetRow(rowHandle);
            if (row is DataRowView drv) drv.Row.Delete();
            else if (row != null && list != null && !list.IsReadOnly && !list.IsFixedSize) list.Remove(row);
            OnDataChanged(false);
        }

        public void PopulateColumns()
        {
            if (list == null) return;
            Columns.Clear();
            int i = 0;
            foreach (PropertyDescriptor p in ListBindingHelper.GetListItemProperties(list))
                Columns.Add(new GridColumn { FieldName = p.Name, Caption = p.DisplayName, VisibleIndex = i++ });
        }
        /// <summary>
        /// The dataSource argument is ignored, and the columns always come from the grid's current
        /// list. The DevExpress overload builds the columns from the source it is given.
        /// </summary>
        public void PopulateColumns(object dataSource) { PopulateColumns(); }
        public GridColumn GetVisibleColumn(int visibleIndex) { var v = VisibleColumns; return visibleIndex >= 0 && visibleIndex < v.Count ? v[visibleIndex] : null; }
        public GridColumnReadOnlyCollection VisibleColumns
        {
            get
            {
                var r = new GridColumnReadOnlyCollection();
                r.AddRange(Columns.Cast<GridColumn>().Where(c => c.Visible && c.VisibleIndex >= 0).OrderBy(c => c.VisibleIndex));
                return r;
            }
        }
        internal int NextVisibleIndex() { return Columns.Cast<GridColumn>().Count(c => c.Visible && c.VisibleIndex >= 0); }
        public void ClearSorting() { SortInfo.Clear(); }

        // ---- focus ----

        public int FocusedRowHandle
        {
            get { return focusedRowHandle; }
            set
            {
                if (value != GridControl.NewItemRowHandle && value != GridControl.InvalidRowHandle)
                    value = RowCount == 0 ? GridControl.InvalidRowHandle : Math.Max(0, Math.Min(RowCount - 1, value));
                SetFocusedRow(value, false);
            }
        }
        public GridColumn FocusedColumn
        {
            get { return focusedColumn; }
            set
            {
                if (focusedColumn == value) return;
                CloseEditor();
                var prev = focusedColumn;
                focusedColumn = value;
                SyncCurrentCell();
                FocusedColumnChanged?.Invoke(this, new FocusedColumnChangedEventArgs(prev, value));
            }
        }

        internal void SetFocusedRow(int handle, bool force)
        {
            if (handle == focusedRowHandle && !force) return;
            if (handle == focusedRowHandle) { SyncCurrentCell(); return; }
            CloseEditor();
            int prev = focusedRowHandle;
            if (prev == GridControl.NewItemRowHandle && handle != prev && pendingNewRow != null)
            {
                focusedRowHandle = handle;
                UpdateCurrentRow();
                return;
            }
            focusedRowHandle = handle;
            if (focusedColumn == null) focusedColumn = VisibleColumns.FirstOrDefault();
            SyncCurrentCell();
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, handle));
        }

        public void MoveFirst() { FocusedRowHandle = 0; }
        public void MoveNext() { FocusedRowHandle = focusedRowHandle + 1; }

        // ---- editing ----

        BaseEdit activeEditor;
        int editRow;
        GridColumn editColumn;

        public BaseEdit ActiveEditor { get { return activeEditor; } }
        public object EditingValue
        {
            get { return activeEditor?.EditValue; }
            set { if (activeEditor != null) activeEditor.EditValue = value; }
        }

        internal bool CanEditCell(int rowHandle, GridColumn column)
        {
            return column != null && OptionsBehavior.Editable && !OptionsBehavior.ReadOnly && column.OptionsColumn.AllowEdit
                && column.OptionsColumn.AllowFocus && (IsDataRow(rowHandle) || rowHandle == GridControl.NewItemRowHandle);
        }

        /// <summary>Opens the focused cell's editor (its ColumnEdit, or a text editor) over the cell.</summary>
        public override void ShowEditor()
        {
            if (activeEditor != null || !CanEditCell(focusedRowHandle, focusedColumn)) return;
            var ce = new CancelEventArgs();
            ShowingEditor?.Invoke(this, ce);
            if (ce.Cancel) return;
            var item = GetRowCellRepositoryItem(focusedRowHandle, focusedColumn) ?? DefaultItem(focusedColumn);
            var ed = item.CreateEditor() ?? new TextEdit();
            editRow = focusedRowHandle; editColumn = focusedColumn;
            ed.SetValueSilent(GetRowCellValue(editRow, editColumn));
            if (focusedColumn.OptionsColumn.ReadOnly) ed.Properties.ReadOnly = true;
            ed.IsModified = false;
            ed.EditValueChanged += (s, e) => CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(editRow, editColumn, ed.EditValue));
            ed.KeyDown += OnEditorKeyDown;
            ed.Leave += (s, e) => { if (activeEditor == ed && OptionsBehavior.CloseEditorOnLostFocus) CloseEditor(); };
            activeEditor = ed;
            if (!PlaceEditor(ed)) { activeEditor = null; ed.Dispose(); return; }
            ed.Focus();
            if (OptionsBehavior.AutoSelectAllInEditor) (ed as TextEdit)?.SelectAll();
        }

        readonly Dictionary<GridColumn, RepositoryItem> defaultItems = new Dictionary<GridColumn, RepositoryItem>();
        /// <summary>The editor settings of a column without ColumnEdit: a check box for bool fields, else a text box.</summary>
        RepositoryItem DefaultItem(GridColumn column)
        {
            RepositoryItem r;
            if (!defaultItems.TryGetValue(column, out r))
            {
                if (GetColumnType(column) == typeof(bool)) r = new RepositoryItemCheckEdit();
                else
                {
                    r = new RepositoryItemTextEdit();
                    r.DisplayFormat.FormatType = column.DisplayFormat.FormatType;
                    r.DisplayFormat.FormatString = column.DisplayFormat.FormatString;
                }
                defaultItems[column] = r;
            }
            return r;
        }

        /// <summary>Puts the editor over the cell in the grid; false when it cannot be shown.</summary>
        internal virtual bool PlaceEditor(BaseEdit editor) { return false; }

        void OnEditorKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) { HideEditor(); GridControl?.Grid.Focus(); e.Handled = true; }
            else if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Tab)
            {
                if (!PostEditor()) { e.Handled = true; return; }
                HideEditor();
                GridControl?.Grid.Focus();
                if (e.KeyCode == Keys.Tab || (this as GridView)?.OptionsNavigation.EnterMoveNextColumn == true) MoveFocusedColumn(e.Shift ? -1 : 1);
                e.Handled = true;
            }
            else if ((e.KeyCode == Keys.Up || e.KeyCode == Keys.Down) && !(sender is MemoEdit) && !(sender is PopupBaseEdit pe && pe.IsPopupOpen) && !(sender is ComboBoxEdit))
            {
                if (!PostEditor()) return;
                HideEditor();
                GridControl?.Grid.Focus();
                FocusedRowHandle = focusedRowHandle == GridControl.NewItemRowHandle ? (e.KeyCode == Keys.Up ? RowCount - 1 : focusedRowHandle) : focusedRowHandle + (e.KeyCode == Keys.Up ? -1 : 1);
                e.Handled = true;
            }
        }

        internal void MoveFocusedColumn(int delta)
        {
            var cols = VisibleColumns.Where(c => c.OptionsColumn.AllowFocus && c.OptionsColumn.TabStop).ToList();
            if (cols.Count == 0) return;
            int i = cols.IndexOf(focusedColumn) + delta;
            if (i >= cols.Count)
            {
                if ((this as GridView)?.OptionsNavigation.AutoMoveRowFocus != false && focusedRowHandle >= 0 && focusedRowHandle < RowCount - 1) { FocusedColumn = cols[0]; FocusedRowHandle = focusedRowHandle + 1; }
                else if (focusedRowHandle == GridControl.NewItemRowHandle) { UpdateCurrentRow(); FocusedColumn = cols[0]; }
                return;
            }
            if (i < 0) return;
            FocusedColumn = cols[i];
        }

        /// <summary>Validates the editor's value (ValidatingEditor) and writes it to the row.</summary>
        public bool PostEditor()
        {
            var ed = activeEditor;
            if (ed == null) return true;
            if (!ed.IsModified) return true;
            var e = new BaseContainerValidateEditorEventArgs(ed.EditValue);
            ValidatingEditor?.Invoke(this, e);
            if (!e.Valid)
            {
                var ie = new InvalidValueExceptionEventArgs(e.ErrorText ?? "Invalid value", null, e.Value);
                InvalidValueException?.Invoke(this, ie);
                if (ie.ExceptionMode == ExceptionMode.DisplayError) ed.ErrorText = ie.ErrorText;
                return ie.ExceptionMode == ExceptionMode.Ignore;
            }
            ed.IsModified = false;
            var row = editRow; var col = editColumn;
            SetRowCellValue(row == GridControl.NewItemRowHandle || IsDataRow(row) ? row : focusedRowHandle, col, e.Value);
            return true;
        }
        /// <summary>Closes the editor without posting its value.</summary>
        public void HideEditor()
        {
            var ed = activeEditor;
            if (ed == null) return;
            activeEditor = null;
            bool refocus = ed.ContainsFocus;
            ed.Parent?.Controls.Remove(ed);
            ed.Dispose();
            if (refocus) GridControl?.Grid.Focus();
        }
        /// <summary>Posts the editor's value and closes it.</summary>
        public bool CloseEditor()
        {
            if (activeEditor == null) return true;
            if (!PostEditor()) return false;
            HideEditor();
            return true;
        }
        public void RefreshEditor(bool updateEditorValue) { if (activeEditor != null && updateEditorValue) activeEditor.SetValueSilent(GetRowCellValue(editRow, editColumn)); }

        // ---- display hooks ----

        internal virtual void UpdateDisplay() { }
        internal virtual void SyncCurrentCell() { }
        internal void OnColumnsChanged() { if (initCount == 0) { LayoutChanged(); } }
        internal virtual void BestFitColumn(GridColumn column) { }
        public virtual void BestFitColumns() { foreach (GridColumn c in Columns) BestFitColumn(c); }
        public override void RefreshData() { OnDataChanged(false); }
        /// <summary>
        /// No total or group summaries are computed, so this only repaints. In DevExpress, it
        /// recalculates the footer summaries.
        /// </summary>
        public void UpdateTotalSummary() { Invalidate(); }
        internal virtual bool HandleGridKey(Keys keyData) { return false; }

        /// <summary>The visible columns and rows as tab-separated text lines.</summary>
        internal List<string> GetTextLines()
        {
            var cols = VisibleColumns;
            var lines = new List<string> { string.Join("\t", cols.Select(c => c.Caption)) };
            for (int h = 0; h < RowCount; h++) lines.Add(string.Join("\t", cols.Select(c => GetRowCellDisplayText(h, c))));
            return lines;
        }
        public override void ExportToText(string filePath) { File.WriteAllLines(filePath, GetTextLines()); }
        /// <summary>
        /// The preview shows the visible columns as lines of tab-separated text. The DevExpress
        /// print preview renders the grid as it is drawn, with its appearances.
        /// </summary>
        public override void ShowPrintPreview() { XtraPrinting.PreviewForm.ShowText(Name ?? "Grid", GetTextLines(), null); }

        /// <summary>
        /// Only the name, field name, visible index, width, sort order, sort index and group index
        /// of each column are written, under an element of this code's own. DevExpress layout XML
        /// stores many more view and column settings, in a different format, so the two cannot read
        /// each other's files.
        /// </summary>
        public override void SaveLayoutToStream(Stream stream)
        {
            var doc = new XmlDocument();
            var root = doc.AppendChild(doc.CreateElement("GridLayout"));
            foreach (GridColumn c in Columns)
            {
                var e = (XmlElement)root.AppendChild(doc.CreateElement("Column"));
                e.SetAttribute("Name", c.Name ?? ""); e.SetAttribute("FieldName", c.FieldName);
                e.SetAttribute("VisibleIndex", c.VisibleIndex.ToString(CultureInfo.InvariantCulture));
                e.SetAttribute("Width", c.Width.ToString(CultureInfo.InvariantCulture));
                e.SetAttribute("SortOrder", c.SortOrder.ToString()); e.SetAttribute("SortIndex", c.SortIndex.ToString(CultureInfo.InvariantCulture));
                e.SetAttribute("GroupIndex", c.GroupIndex.ToString(CultureInfo.InvariantCulture));
            }
            doc.Save(stream);
        }
        public override void RestoreLayoutFromStream(Stream stream)
        {
            var doc = new XmlDocument();
            try { doc.Load(stream); } catch (XmlException) { return; }
            BeginSort();
            BeginUpdate();
            foreach (XmlElement e in doc.SelectNodes("/GridLayout/Column"))
            {
                var c = (!string.IsNullOrEmpty(e.GetAttribute("Name")) ? Columns.ColumnByName(e.GetAttribute("Name")) : null) ?? Columns.ColumnByFieldName(e.GetAttribute("FieldName"));
                if (c == null) continue;
                c.VisibleIndex = int.Parse(e.GetAttribute("VisibleIndex"), CultureInfo.InvariantCulture);
                c.Width = int.Parse(e.GetAttribute("Width"), CultureInfo.InvariantCulture);
                c.SortOrder = (ColumnSortOrder)Enum.Parse(typeof(ColumnSortOrder), e.GetAttribute("SortOrder"));
                int si; if (int.TryParse(e.GetAttribute("SortIndex"), out si) && c.SortOrder != ColumnSortOrder.None) c.SortIndex = si;
                int gi; if (int.TryParse(e.GetAttribute("GroupIndex"), out gi)) c.GroupIndex = gi;
            }
            EndUpdate();
            EndSort();
            LayoutChanged();
        }
        public override void EndUpdate() { base.EndUpdate(); if (initCount == 0) LayoutChanged(); }
    }

    public class InitNewRowEventArgs : EventArgs
    {
        public InitNewRowEventArgs(int rowHandle) { RowHandle = rowHandle; }
        public int RowHandle { get; private set; }
    }
    public delegate void InitNewRowEventHandler(object sender, InitNewRowEventArgs e);
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public enum GridHitTest { None, Row, RowCell, Column, ColumnButton, ColumnPanel, EmptyRow, RowIndicator, Footer, GroupPanel, ColumnEdge }

    /// <summary>What lies at a point of the grid (row, cell, column header ...).</summary>
    public class GridHitInfo
    {
        public GridHitTest HitTest { get; internal set; }
        public int RowHandle { get; internal set; } = GridControl.InvalidRowHandle;
        public GridColumn Column { get; internal set; }
        public Point HitPoint { get; internal set; }
        public bool InRow { get { return HitTest == GridHitTest.Row || HitTest == GridHitTest.RowCell || HitTest == GridHitTest.RowIndicator; } }
        public bool InRowCell { get { return HitTest == GridHitTest.RowCell; } }
        public bool InColumn { get { return HitTest == GridHitTest.Column; } }
        public bool InColumnPanel { get { return HitTest == GridHitTest.Column || HitTest == GridHitTest.ColumnPanel; } }
        /// <summary>
        /// Both group properties are always false because this view has no group rows (see
        /// GroupCount). In DevExpress, they report hits on group rows and grouped column headers.
        /// </summary>
        public bool InGroupRow { get { return false; } }
        public bool InGroupPanel { get { return HitTest == GridHitTest.GroupPanel; } }
        public bool InGroupColumn { get { return false; } }
        public bool IsValid { get { return HitTest != GridHitTest.None; } }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    using DevExpress.XtraGrid.Views.Base;

    public enum NewItemRowPosition { None, Top, Bottom }
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }
    public enum GridMenuType { Column, Group, Summary, User, Row, AutoFilter }

    public class GridOptionsView : ColumnViewOptionsView
    {
        internal Action changed;
        bool showIndicator = true, showColumnHeaders = true, columnAutoWidth = true;
        NewItemRowPosition newItemRowPosition;
        /// <summary>
        /// This has no effect on the display because the grid has no group panel. In DevExpress, it
        /// shows or hides the panel above the column headers.
        /// </summary>
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowIndicator { get { return showIndicator; } set { showIndicator = value; changed?.Invoke(); } }
        public bool ShowColumnHeaders { get { return showColumnHeaders; } set { showColumnHeaders = value; changed?.Invoke(); } }
        public bool ColumnAutoWidth { get { return columnAutoWidth; } set { columnAutoWidth = value; changed?.Invoke(); } }
        public NewItemRowPosition NewItemRowPosition { get { return newItemRowPosition; } set { newItemRowPosition = value; changed?.Invoke(); } }
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        /// <summary>
        /// Setting this shows nothing because no footer or summary row is drawn. In DevExpress, it
        /// shows the view footer with the total summaries.
        /// </summary>
        public bool ShowFooter { get; set; }
        public bool ShowHorzLines { get; set; } = true;
        public bool ShowVertLines { get; set; } = true;
        public DefaultBoolean ShowHorizontalLines { get { return ShowHorzLines ? DefaultBoolean.Default : DefaultBoolean.False; } set { ShowHorzLines = value != DefaultBoolean.False; } }
        public DefaultBoolean ShowVerticalLines { get { return ShowVertLines ? DefaultBoolean.Default : DefaultBoolean.False; } set { ShowVertLines = value != DefaultBoolean.False; } }
        public bool ShowDetailButtons { get; set; } = true;
        public bool ShowFocusedFrame { get; set; }
        /// <summary>
        /// Rows keep the DataGridView's fixed height whatever this is set to. In DevExpress, it
        /// makes rows grow to fit multi-line cell text.
        /// </summary>
        public bool RowAutoHeight { get; set; }
        public DrawFocusRectStyle FocusRectStyle { get; set; }
    }

    public class GridOptionsBehavior : ColumnViewOptionsBehavior { }
    public class GridOptionsSelection : ColumnViewOptionsSelection { }

    public class GridOptionsCustomization
    {
        public bool AllowFilter { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
        public bool AllowColumnMoving { get; set; } = true;
        public bool AllowColumnResizing { get; set; } = true;
    }

    public class GridOptionsMenu
    {
        public bool EnableColumnMenu { get; set; } = true;
        public bool EnableFooterMenu { get; set; } = true;
        public bool EnableGroupPanelMenu { get; set; } = true;
    }

    public class GridOptionsNavigation
    {
        public bool AutoMoveRowFocus { get; set; } = true;
        public bool EnterMoveNextColumn { get; set; }
        public bool UseTabKey { get; set; } = true;
    }

    public class GridOptionsDetail
    {
        public bool EnableDetailToolTip { get; set; }
        public bool EnableMasterViewMode { get; set; } = true;
        public bool AllowZoomDetail { get; set; } = true;
        public bool ShowDetailTabs { get; set; } = true;
    }

    /// <summary>The view's appearances; Row, EvenRow/OddRow, HeaderPanel and FocusedRow colour the grid.</summary>
    public class GridViewAppearances
    {
        internal Action changed;
        AppearanceObject New() { var a = new AppearanceObject(); a.Changed += (s, e) => changed?.Invoke(); return a; }
        public GridViewAppearances()
        {
            Row = New(); EvenRow = New(); OddRow = New(); HeaderPanel = New(); FocusedRow = New(); FocusedCell = New(); SelectedRow = New();
            HideSelectionRow = New(); Empty = New(); GroupButton = New(); VertLine = New(); HorzLine = New(); GroupRow = New(); GroupPanel = New();
            Preview = New(); GroupFooter = New(); FooterPanel = New(); FixedLine = New(); DetailTip = New(); FilterPanel = New();
        }
        public AppearanceObject Row { get; private set; }
        public AppearanceObject EvenRow { get; private set; }
        public AppearanceObject OddRow { get; private set; }
        public AppearanceObject HeaderPanel { get; private set; }
        public AppearanceObject FocusedRow { get; private set; }
        public AppearanceObject FocusedCell { get; private set; }
        public AppearanceObject SelectedRow { get; private set; }
        public AppearanceObject HideSelectionRow { get; private set; }
        public AppearanceObject Empty { get; private set; }
        public AppearanceObject GroupButton { get; private set; }
        public AppearanceObject VertLine { get; private set; }
        public AppearanceObject HorzLine { get; private set; }
        public AppearanceObject GroupRow { get; private set; }
        public AppearanceObject GroupPanel { get; private set; }
        public AppearanceObject Preview { get; private set; }
        public AppearanceObject GroupFooter { get; private set; }
        public AppearanceObject FooterPanel { get; private set; }
        public AppearanceObject FixedLine { get; private set; }
        public AppearanceObject DetailTip { get; private set; }
        public AppearanceObject FilterPanel { get; private set; }
    }

    public class CustomRowCellEditEventArgs : EventArgs
    {
        public CustomRowCellEditEventArgs(int rowHandle, GridColumn column, RepositoryItem repositoryItem) { RowHandle = rowHandle; Column = column; RepositoryItem = repositoryItem; }
        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public RepositoryItem RepositoryItem { get; set; }
    }

    public class GridMenuEventArgs : EventArgs
    {
        public GridMenuEventArgs(GridMenuType menuType, Menu.GridViewMenu menu, Point point, bool allow, GridHitInfo hitInfo)
        { MenuType = menuType; Menu = menu; Point = point; Allow = allow; HitInfo = hitInfo; }
        public GridMenuType MenuType { get; private set; }
        public Menu.GridViewMenu Menu { get; set; }
        public Point Point { get; private set; }
        public bool Allow { get; set; }
        public GridHitInfo HitInfo { get; private set; }
    }
    public delegate void GridMenuEventHandler(object sender, GridMenuEventArgs e);

    /// <summary>A table view shown in the grid's DataGridView.</summary>
    public class GridView : ColumnView
    {
        bool building;
        public GridView()
        {
            OptionsView.changed = () => LayoutChanged();
            Appearance.changed = () => Invalidate();
        }
        public GridView(GridControl grid) : this() { GridControl = grid; }

        public new GridOptionsBehavior OptionsBehavior { get { return (GridOptionsBehavior)base.OptionsBehavior; } }
        protected override ColumnViewOptionsBehavior CreateOptionsBehavior() { return new GridOptionsBehavior(); }
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        public GridOptionsNavigation OptionsNavigation { get; } = new GridOptionsNavigation();
        public GridOptionsDetail OptionsDetail { get; } = new GridOptionsDetail();
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public int FixedLineWidth { get; set; } = 2;
        public int ColumnPanelRowHeight { get; set; } = -1;
        public Rectangle CustomizationFormBounds { get; set; }
        public int TopRowIndex
        {
            get { var g = Grid; return g == null ? 0 : Math.Max(0, g.FirstDisplayedScrollingRowIndex); }
            set { var g = Grid; if (g != null && value >= 0 && value < g.RowCount) g.FirstDisplayedScrollingRowIndex = value; }
        }

        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event RowCellAlignmentEventHandler RowCellDefaultAlignment;
        public event GridMenuEventHandler ShowGridMenu;

        internal GridDataGridView Grid { get { return GridControl != null && GridControl.MainView == this ? GridControl.Grid : null; } }

        bool NewRowShown { get { return OptionsView.NewItemRowPosition != NewItemRowPosition.None && CanAddRows; } }
        bool CanAddRows { get { return OptionsBehavior.Editable && !OptionsBehavior.ReadOnly && OptionsBehavior.AllowAddRows != DefaultBoolean.False; } }

        /// <summary>Grid row index ↔ row handle (the new-item row sits at the top or bottom).</summary>
        internal int HandleFromIndex(int index)
        {
            if (index < 0) return GridControl.InvalidRowHandle;
            if (NewRowShown)
            {
                if (OptionsView.NewItemRowPosition == NewItemRowPosition.Top) return index == 0 ? GridControl.NewItemRowHandle : index - 1;
                if (index == RowCount) return GridControl.NewItemRowHandle;
            }
            return index < RowCount ? index : GridControl.InvalidRowHandle;
        }
        internal int IndexFromHandle(int handle)
        {
            if (handle == GridControl.NewItemRowHandle) return NewRowShown ? (OptionsView.NewItemRowPosition == NewItemRowPosition.Top ? 0 : RowCount) : -1;
            if (!IsDataRow(handle)) return -1;
            return NewRowShown && OptionsView.NewItemRowPosition == NewItemRowPosition.Top ? handle + 1 : handle;
        }

        internal override void Attach()
        {
            var g = Grid;
            if (g == null) return;
            if (g.Tag != this)
            {
                g.Tag = this;
                g.CellValueNeeded += (s, e) => { if (g.Tag == this) e.Value = CellValue(e.RowIndex, e.ColumnIndex); };
                g.CellFormatting += (s, e) => { if (g.Tag == this) FormatCell(e); };
                g.CellPainting += (s, e) => { if (g.Tag == this) PaintCell(e); };
                g.CurrentCellChanged += (s, e) => { if (g.Tag == this && !building) FromCurrentCell(); };
                g.SelectionChanged += (s, e) => { if (g.Tag == this && !building) FromCurrentCell(); };
                g.ColumnHeaderMouseClick += (s, e) => { if (g.Tag == this && e.Button == MouseButtons.Left) HeaderClicked(e.ColumnIndex); };
                g.CellMouseClick += (s, e) => { if (g.Tag == this) CellClicked(e); };
                g.CellDoubleClick += (s, e) => { if (g.Tag == this && e.RowIndex >= 0) ShowEditor(); };
                g.ColumnWidthChanged += (s, e) => { if (g.Tag == this && !building && e.Column.Tag is GridColumn c && !OptionsView.ColumnAutoWidth) c.Width = e.Column.Width; };
                g.Scroll += (s, e) => { if (g.Tag == this) CloseEditor(); };
                g.Click += (s, e) => { if (g.Tag == this) RaiseClick(e); };
                g.DoubleClick += (s, e) => { if (g.Tag == this) RaiseDoubleClick(DXMouseEventArgs.GetMouseArgs(new MouseEventArgs(Control.MouseButtons, 2, g.PointToClient(Control.MousePosition).X, g.PointToClient(Control.MousePosition).Y, 0))); };
                g.KeyDown += (s, e) => { if (g.Tag == this) RaiseKeyDown(e); };
                g.KeyUp += (s, e) => { if (g.Tag == this) RaiseKeyUp(e); };
                g.KeyPress += (s, e) => { if (g.Tag == this) { RaiseKeyPress(e); if (!e.Handled) TypeIntoCell(e); } };
                g.MouseDown += (s, e) => { if (g.Tag == this) { RaiseMouseDown(e); if (e.Button == MouseButtons.Right) ShowMenu(e.Location); } };
                g.MouseUp += (s, e) => { if (g.Tag == this) RaiseMouseUp(e); };
            }
            base.Attach();
        }

        public override void LayoutChanged()
        {
            var g = Grid;
            if (g == null || initCount > 0) return;
            building = true;
            try
            {
                CloseEditor();
                g.Columns.Clear();
                foreach (var c in VisibleColumns)
                {
                    DataGridViewColumn dc;
                    if (c.ColumnEdit is RepositoryItemCheckEdit || (c.ColumnEdit == null && GetColumnType(c) == typeof(bool)))
                        dc = new DataGridViewCheckBoxColumn { ThreeState = false };
                    else if (c.ColumnEdit is RepositoryItemPictureEdit)
                        dc = new DataGridViewImageColumn { ImageLayout = DataGridViewImageCellLayout.Zoom };
                    else dc = new DataGridViewTextBoxColumn();
                    dc.HeaderText = c.OptionsColumn.ShowCaption ? c.Caption : "";
                    dc.Name = c.Name ?? c.FieldName;
                    dc.Tag = c;
                    dc.Width = Math.Max(5, c.Width);
                    dc.FillWeight = Math.Max(1, c.Width);
                    dc.MinimumWidth = Math.Max(2, Math.Min(c.MinWidth, c.Width));
                    dc.Resizable = c.OptionsColumn.AllowSize && OptionsCustomization.AllowColumnResizing ? DataGridViewTriState.True : DataGridViewTriState.False;
                    dc.SortMode = DataGridViewColumnSortMode.Programmatic;
                    dc.Frozen = c.Fixed == FixedStyle.Left;
                    dc.HeaderCell.SortGlyphDirection = c.SortOrder == ColumnSortOrder.Ascending ? SortOrder.Ascending : c.SortOrder == ColumnSortOrder.Descending ? SortOrder.Descending : SortOrder.None;
                    if (c.AppearanceCell.Options.UseTextOptions || c.AppearanceCell.TextOptions.HAlignment != HorzAlignment.Default)
                        dc.DefaultCellStyle.Alignment = (DataGridViewContentAlignment)(int)c.AppearanceCell.TextOptions.ToContentAlignment();
                    if (c.AppearanceHeader.Options.UseTextOptions) dc.HeaderCell.Style.Alignment = (DataGridViewContentAlignment)(int)c.AppearanceHeader.TextOptions.ToContentAlignment();
                    g.Columns.Add(dc);
                }
                g.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
                g.RowHeadersVisible = OptionsView.ShowIndicator;
                g.ColumnHeadersVisible = OptionsView.ShowColumnHeaders;
                g.MultiSelect = OptionsSelection.MultiSelect;
                g.CellBorderStyle = OptionsView.ShowHorzLines && OptionsView.ShowVertLines ? DataGridViewCellBorderStyle.Single
                    : OptionsView.ShowHorzLines ? DataGridViewCellBorderStyle.SingleHorizontal : OptionsView.ShowVertLines ? DataGridViewCellBorderStyle.SingleVertical : DataGridViewCellBorderStyle.None;
                ApplyAppearances(g);
            }
            finally { building = false; }
            UpdateDisplay();
        }

        void ApplyAppearances(DataGridView g)
        {
            var a = Appearance;
            var hs = g.ColumnHeadersDefaultCellStyle;
            if (a.HeaderPanel.Options.UseFont && a.HeaderPanel.Font != null) hs.Font = a.HeaderPanel.Font;
            if (a.HeaderPanel.Options.UseForeColor) hs.ForeColor = a.HeaderPanel.ForeColor;
            if (a.HeaderPanel.Options.UseBackColor) { hs.BackColor = a.HeaderPanel.BackColor; g.EnableHeadersVisualStyles = false; }
            var rs = g.DefaultCellStyle;
            if (a.Row.Options.UseFont && a.Row.Font != null) rs.Font = a.Row.Font;
            if (a.Row.Options.UseForeColor) rs.ForeColor = a.Row.ForeColor;
            if (a.Row.Options.UseBackColor) rs.BackColor = a.Row.BackColor;
            if (a.FocusedRow.Options.UseBackColor) rs.SelectionBackColor = a.FocusedRow.BackColor;
            if (a.FocusedRow.Options.UseForeColor) rs.SelectionForeColor = a.FocusedRow.ForeColor;
            if (a.Empty.Options.UseBackColor) g.BackgroundColor = a.Empty.BackColor;
            if (OptionsView.EnableAppearanceEvenRow && a.EvenRow.Options.UseBackColor) g.AlternatingRowsDefaultCellStyle.BackColor = a.EvenRow.BackColor;
        }

        internal override void UpdateDisplay()
        {
            var g = Grid;
            if (g == null || initCount > 0) return;
            if (g.Columns.Count == 0 && VisibleColumns.Count > 0) { LayoutChanged(); return; }
            building = true;
            try
            {
                int n = RowCount + (NewRowShown ? 1 : 0);
                if (g.RowCount != n)
                {
                    g.CurrentCell = null;
                    g.RowCount = 0;
                    if (g.Columns.Count > 0) g.RowCount = n;
                }
                g.Invalidate();
            }
            finally { building = false; }
            SyncCurrentCell();
        }

        internal override void SyncCurrentCell()
        {
            var g = Grid;
            if (g == null || building || g.Columns.Count == 0) return;
            int ri = IndexFromHandle(FocusedRowHandle);
            building = true;
            try
            {
                if (ri < 0 || ri >= g.RowCount) { g.ClearSelection(); return; }
                int ci = FocusedColumn == null ? 0 : Math.Max(0, IndexOfColumn(FocusedColumn));
                if (g.CurrentCell == null || g.CurrentCell.RowIndex != ri || g.CurrentCell.ColumnIndex != ci) g.CurrentCell = g[ci, ri];
                if (!OptionsSelection.MultiSelect) { g.ClearSelection(); g.Rows[ri].Selected = true; }
            }
            catch (InvalidOperationException) { }
            finally { building = false; }
        }

        int IndexOfColumn(GridColumn c)
        {
            var g = Grid;
            for (int i = 0; i < g.Columns.Count; i++) if (g.Columns[i].Tag == c) return i;
            return -1;
        }

        /// <summary>The user moved the grid's current cell: focus follows it.</summary>
        void FromCurrentCell()
        {
            var g = Grid;
            var cell = g.CurrentCell;
            if (cell == null) return;
            var col = g.Columns[cell.ColumnIndex].Tag as GridColumn;
            int h = HandleFromIndex(cell.RowIndex);
            if (col != FocusedColumn) FocusedColumn = col;
            if (h != FocusedRowHandle) SetFocusedRow(h, false);
        }

        protected override int[] GetSelectedHandles()
        {
            var g = Grid;
            if (g == null || !OptionsSelection.MultiSelect) return null;
            return g.SelectedRows.Cast<DataGridViewRow>().Select(r => HandleFromIndex(r.Index)).Where(IsDataRow).OrderBy(h => h).ToArray();
        }
        public void SelectRow(int rowHandle) { var g = Grid; int i = IndexFromHandle(rowHandle); if (g != null && i >= 0 && i < g.RowCount) g.Rows[i].Selected = true; }
        public void ClearSelection() { Grid?.ClearSelection(); }
        public void SelectAll() { Grid?.SelectAll(); }
        public void SelectCell(int rowHandle, GridColumn column) { FocusedRowHandle = rowHandle; FocusedColumn = column; }
        /// <summary>
        /// The body is empty because there is no customization form here. In DevExpress, this
        /// closes the column customization form.
        /// </summary>
        public void DestroyCustomization() { }

        object CellValue(int rowIndex, int colIndex)
        {
            var g = Grid;
            var col = g.Columns[colIndex].Tag as GridColumn;
            int h = HandleFromIndex(rowIndex);
            if (col == null || h == GridControl.InvalidRowHandle) return null;
            object v = GetRowCellValue(h, col);
            if (g.Columns[colIndex] is DataGridViewCheckBoxColumn)
            {
                var ci = col.ColumnEdit as RepositoryItemCheckEdit;
                if (ci != null) return RadioGroupItemCollection.ValuesEqual(v, ci.ValueChecked);
                return v is bool b && b;
            }
            if (g.Columns[colIndex] is DataGridViewImageColumn)
            {
                if (v is Image) return v;
                if (v is byte[] bytes && bytes.Length > 0) try { return Image.FromStream(new MemoryStream(bytes)); } catch (ArgumentException) { }
                return null;
            }
            return h == GridControl.NewItemRowHandle && pendingNewRow == null ? "" : GetDisplayText(h, col, v);
        }

        void FormatCell(DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            var col = Grid.Columns[e.ColumnIndex].Tag as GridColumn;
            int h = HandleFromIndex(e.RowIndex);
            if (col == null) return;
            var ac = col.AppearanceCell;
            if (ac.Options.UseBackColor) e.CellStyle.BackColor = ac.BackColor;
            if (ac.Options.UseForeColor) e.CellStyle.ForeColor = ac.ForeColor;
            if (ac.Options.UseFont && ac.Font != null) e.CellStyle.Font = ac.Font;
            if (RowCellDefaultAlignment != null && IsDataRow(h))
            {
                var ae = new RowCellAlignmentEventArgs(h, col, ac.TextOptions.HAlignment);
                RowCellDefaultAlignment(this, ae);
                if (ae.HorzAlignment != HorzAlignment.Default)
                    e.CellStyle.Alignment = ae.HorzAlignment == HorzAlignment.Far ? DataGridViewContentAlignment.MiddleRight : ae.HorzAlignment == HorzAlignment.Center ? DataGridViewContentAlignment.MiddleCenter : DataGridViewContentAlignment.MiddleLeft;
            }
            if (OptionsView.EnableAppearanceOddRow && h % 2 == 1 && Appearance.OddRow.Options.UseBackColor) e.CellStyle.BackColor = Appearance.OddRow.BackColor;
            if (OptionsView.EnableAppearanceEvenRow && h % 2 == 0 && Appearance.EvenRow.Options.UseBackColor) e.CellStyle.BackColor = Appearance.EvenRow.BackColor;
            foreach (StyleFormatCondition fc in FormatConditions)
            {
                if (!fc.Enabled || (!fc.ApplyToRow && fc.Column != col) || fc.Column == null) continue;
                if (!fc.Matches(GetRowCellValue(h, fc.Column))) continue;
                if (fc.Appearance.Options.UseBackColor) e.CellStyle.BackColor = fc.Appearance.BackColor;
                if (fc.Appearance.Options.UseForeColor) e.CellStyle.ForeColor = fc.Appearance.ForeColor;
                if (fc.Appearance.Options.UseFont && fc.Appearance.Font != null) e.CellStyle.Font = fc.Appearance.Font;
            }
        }

        /// <summary>CustomDrawCell: handlers may draw the cell themselves (Handled) or change its appearance/text.</summary>
        void PaintCell(DataGridViewCellPaintingEventArgs e)
        {
            if (CustomDrawCell == null || e.RowIndex < 0 || e.ColumnIndex < 0) return;
            var col = Grid.Columns[e.ColumnIndex].Tag as GridColumn;
            int h = HandleFromIndex(e.RowIndex);
            if (col == null || !IsDataRow(h)) return;
            var app = new AppearanceObject();
            string text = Convert.ToString(e.FormattedValue);
            var args = new RowCellCustomDrawEventArgs(e.Graphics, e.CellBounds, app, h, col, GetRowCellValue(h, col), text);
            CustomDrawCell(this, args);
            if (args.Handled) { e.Handled = true; return; }
            if (!app.Options.UseBackColor && !app.Options.UseForeColor && !app.Options.UseFont && args.DisplayText == text) return;
            if (app.Options.UseBackColor) e.CellStyle.BackColor = app.BackColor;
            if (app.Options.UseForeColor) e.CellStyle.ForeColor = app.ForeColor;
            if (app.Options.UseFont && app.Font != null) e.CellStyle.Font = app.Font;
            e.PaintBackground(e.CellBounds, (e.State & DataGridViewElementStates.Selected) != 0);
            var sel = (e.State & DataGridViewElementStates.Selected) != 0;
            TextRenderer.DrawText(e.Graphics, args.DisplayText, e.CellStyle.Font ?? Grid.Font, Rectangle.Inflate(e.CellBounds, -2, 0),
                sel ? e.CellStyle.SelectionForeColor : e.CellStyle.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis |
                (e.CellStyle.Alignment.ToString().EndsWith("Right") ? TextFormatFlags.Right : e.CellStyle.Alignment.ToString().EndsWith("Center") ? TextFormatFlags.HorizontalCenter : TextFormatFlags.Left));
            e.Handled = true;
        }

        void HeaderClicked(int colIndex)
        {
            if (colIndex < 0 || !OptionsCustomization.AllowSort) return;
            var col = Grid.Columns[colIndex].Tag as GridColumn;
            if (col == null || col.OptionsColumn.AllowSort == DefaultBoolean.False) return;
            var next = col.SortOrder == ColumnSortOrder.Ascending ? ColumnSortOrder.Descending : ColumnSortOrder.Ascending;
            BeginSort();
            if ((Control.ModifierKeys & Keys.Shift) == 0) foreach (GridColumn c in Columns) if (c != col && c.GroupIndex < 0) c.SortOrder = ColumnSortOrder.None;
            col.SortOrder = next;
            EndSort();
            LayoutChanged();
        }

        /// <summary>A click on a check cell toggles it through its editor (CheckedChanged, CellValueChanged).</summary>
        void CellClicked(DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0 || e.Button != MouseButtons.Left) return;
            if (!(Grid.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn)) return;
            int h = HandleFromIndex(e.RowIndex);
            var col = Grid.Columns[e.ColumnIndex].Tag as GridColumn;
            if (!CanEditCell(h, col) || col.OptionsColumn.ReadOnly) return;
            if (FocusedRowHandle != h) FocusedRowHandle = h;
            if (FocusedColumn != col) FocusedColumn = col;
            ShowEditor();
            if (ActiveEditor is CheckEdit ce) { ce.Toggle(); CloseEditor(); }
        }

        /// <summary>Typing on an editable cell opens its editor with the typed character (an editor whose text
        /// can't be typed in takes it as a key: a list picks its first item starting with it).</summary>
        void TypeIntoCell(KeyPressEventArgs e)
        {
            if (char.IsControl(e.KeyChar) || ActiveEditor != null) return;
            ShowEditor();
            if (ActiveEditor is TextEdit te && !te.Properties.ReadOnly && te.MaskBox is TextBoxBase tb)
            {
                if (tb.ReadOnly) { te.TypeKey(e); e.Handled = true; return; }
                tb.Text = e.KeyChar.ToString();
                tb.SelectionStart = tb.Text.Length;
                e.Handled = true;
            }
        }

        internal override bool HandleGridKey(Keys keyData)
        {
            if (keyData == Keys.F2 || (keyData == Keys.Enter && CanEditCell(FocusedRowHandle, FocusedColumn) && ActiveEditor == null))
            {
                ShowEditor();
                return ActiveEditor != null;
            }
            if (keyData == (Keys.Alt | Keys.Down) && ActiveEditor == null && GetRowCellRepositoryItem(FocusedRowHandle, FocusedColumn) is RepositoryItemPopupBase)
            {
                ShowEditor();
                (ActiveEditor as PopupBaseEdit)?.ShowPopup();
                return ActiveEditor != null;
            }
            bool tabInGrid = OptionsNavigation.UseTabKey && OptionsBehavior.Editable && !OptionsBehavior.ReadOnly;
            if (keyData == Keys.Tab && tabInGrid) { MoveFocusedColumn(1); return true; }
            if (keyData == (Keys.Tab | Keys.Shift) && tabInGrid) { MoveFocusedColumn(-1); return true; }
            if (keyData == Keys.Down && FocusedRowHandle == RowCount - 1 && NewRowShown && OptionsView.NewItemRowPosition == NewItemRowPosition.Bottom)
            {
                FocusedRowHandle = GridControl.NewItemRowHandle; return true;
            }
            return false;
        }

        internal override bool PlaceEditor(BaseEdit editor)
        {
            var g = Grid;
            int ri = IndexFromHandle(FocusedRowHandle), ci = IndexOfColumn(FocusedColumn);
            if (g == null || ri < 0 || ci < 0) return false;
            try { g.CurrentCell = g[ci, ri]; } catch (InvalidOperationException) { }
            var r = g.GetCellDisplayRectangle(ci, ri, false);
            if (r.Width <= 0 || r.Height <= 0) return false;
            editor.Bounds = r;
            g.Controls.Add(editor);
            editor.BringToFront();
            return true;
        }

        internal override void BestFitColumn(GridColumn column)
        {
            var g = Grid;
            int ci = g == null ? -1 : IndexOfColumn(column);
            if (ci < 0) return;
            int w = TextRenderer.MeasureText(column.Caption ?? "", g.Font).Width + 16;
            for (int h = 0; h < Math.Min(RowCount, 500); h++) w = Math.Max(w, TextRenderer.MeasureText(GetRowCellDisplayText(h, column), g.Font).Width + 8);
            column.Width = w;
        }

        public GridHitInfo CalcHitInfo(Point pt)
        {
            var hi = new GridHitInfo { HitPoint = pt };
            var g = Grid;
            if (g == null) return hi;
            var ht = g.HitTest(pt.X, pt.Y);
            hi.Column = ht.ColumnIndex >= 0 && ht.ColumnIndex < g.Columns.Count ? g.Columns[ht.ColumnIndex].Tag as GridColumn : null;
            switch (ht.Type)
            {
                case DataGridViewHitTestType.Cell: hi.HitTest = GridHitTest.RowCell; hi.RowHandle = HandleFromIndex(ht.RowIndex); break;
                case DataGridViewHitTestType.RowHeader: hi.HitTest = GridHitTest.RowIndicator; hi.RowHandle = HandleFromIndex(ht.RowIndex); break;
                case DataGridViewHitTestType.ColumnHeader: hi.HitTest = GridHitTest.Column; break;
                case DataGridViewHitTestType.TopLeftHeader: hi.HitTest = GridHitTest.ColumnPanel; break;
                default: hi.HitTest = GridHitTest.EmptyRow; break;
            }
            return hi;
        }
        public GridHitInfo CalcHitInfo(int x, int y) { return CalcHitInfo(new Point(x, y)); }

        /// <summary>Right click: ShowGridMenu with a column menu (sort/unsort, the column chooser listing the
        /// hidden columns to show again) that handlers may change or cancel.</summary>
        void ShowMenu(Point pt)
        {
            var hi = CalcHitInfo(pt);
            GridMenuType type = hi.InColumn ? GridMenuType.Column : GridMenuType.Row;
            Menu.GridViewMenu menu = null;
            if (hi.InColumn && OptionsMenu.EnableColumnMenu && hi.Column != null)
            {
                var col = hi.Column;
                menu = new Menu.GridViewColumnMenu(this) { Column = col };
                menu.Items.Add(new Utils.Menu.DXMenuItem("Sort Ascending", (s, e) => { col.SortOrder = ColumnSortOrder.Ascending; LayoutChanged(); }));
                menu.Items.Add(new Utils.Menu.DXMenuItem("Sort Descending", (s, e) => { col.SortOrder = ColumnSortOrder.Descending; LayoutChanged(); }));
                menu.Items.Add(new Utils.Menu.DXMenuItem("Clear Sorting", (s, e) => { col.SortOrder = ColumnSortOrder.None; LayoutChanged(); }));
                var chooser = new Utils.Menu.DXSubMenuItem("Column Chooser");
                foreach (var c in Columns.Cast<GridColumn>().Where(c => !c.Visible && c.OptionsColumn.ShowInCustomizationForm))
                    chooser.Items.Add(new Utils.Menu.DXMenuItem(c.Caption, (s, e) => c.Visible = true));
                menu.Items.Add(chooser);
            }
            var args = new GridMenuEventArgs(type, menu, pt, menu != null, hi);
            ShowGridMenu?.Invoke(this, args);
            if (args.Allow && args.Menu != null && args.Menu.Items.Count > 0) args.Menu.ShowPopup(Grid, pt);
        }
    }
}

namespace DevExpress.XtraGrid.Menu
{
    /// <summary>The grid's context menu.</summary>
    public class GridViewMenu : Utils.Menu.DXPopupMenu
    {
        public GridViewMenu(Views.Grid.GridView view) { View = view; }
        public Views.Grid.GridView View { get; private set; }
    }
    public class GridViewColumnMenu : GridViewMenu
    {
        public GridViewColumnMenu(Views.Grid.GridView view) : base(view) { }
        public GridColumn Column { get; set; }
    }
}

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    using DevExpress.XtraGrid.Views.Grid;

    /// <summary>A band (a captioned group of columns) of a banded view.</summary>
    public class GridBand
    {
        public string Caption { get; set; }
        public string Name { get; set; }
        public bool Visible { get; set; } = true;
        public int VisibleIndex { get; set; }
        public int Width { get; set; }
        public GridBandColumnCollection Columns { get; } = new GridBandColumnCollection();
        public GridBandCollection Children { get; } = new GridBandCollection();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public object Tag { get; set; }
    }
    public class GridBandColumnCollection : List<BandedGridColumn> { }
    public class GridBandCollection : List<GridBand>
    {
        public new void AddRange(IEnumerable<GridBand> bands) { base.AddRange(bands); }
        public GridBand this[string name] { get { return Find(b => b.Name == name || b.Caption == name); } }
    }
    public class BandedGridColumn : GridColumn
    {
        /// <summary>
        /// RowIndex is stored but never read, so banded columns lie in one row. In DevExpress, it
        /// places the column on that row inside its band.
        /// </summary>
        public int RowIndex { get; set; }
    }

    /// <summary>A grid view whose columns are grouped under bands (shown as plain columns).</summary>
    public class BandedGridView : GridView
    {
        /// <summary>
        /// Bands are only kept in this list and are never drawn or used to lay out columns, so the
        /// view looks like a plain GridView. In DevExpress, band headers are drawn above the column
        /// headers.
        /// </summary>
        public GridBandCollection Bands { get; } = new GridBandCollection();
    }
}
