// Stand-in for DevExpress (namespace DevExpress.XtraEditors.Repository): the settings object of each
// editor (its Properties) and of grid/tree cell editors. Setting a value tells the owning editor to
// apply it; the editor-level events declared here are raised by the editor that uses the item.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        int initCount;
        bool readOnly;
        BorderStyles borderStyle = BorderStyles.Default;
        internal Action changed;

        public RepositoryItem()
        {
            Appearance = NewAppearance(); AppearanceReadOnly = NewAppearance(); AppearanceFocused = NewAppearance();
            DisplayFormat = new FormatInfo(); DisplayFormat.Changed += (s, e) => OnPropertiesChanged();
            EditFormat = new FormatInfo();
        }
        AppearanceObject NewAppearance() { var a = new AppearanceObject(); a.Changed += (s, e) => OnPropertiesChanged(); return a; }

        /// <summary>Tells the editor using this item to apply the settings again.</summary>
        protected internal void OnPropertiesChanged() { if (initCount == 0) changed?.Invoke(); }

        public BaseEdit OwnerEdit { get; internal set; }
        /// <summary>The item itself (designer code reaches settings through it).</summary>
        public RepositoryItem Properties { get { return this; } }
        TextEditStyles textEditStyle;
        public TextEditStyles TextEditStyle { get { return textEditStyle; } set { textEditStyle = value; OnPropertiesChanged(); } }
        public string Name { get; set; }
        public AppearanceObject Appearance { get; private set; }
        public AppearanceObject AppearanceReadOnly { get; private set; }
        public AppearanceObject AppearanceFocused { get; private set; }
        public FormatInfo DisplayFormat { get; private set; }
        public FormatInfo EditFormat { get; private set; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; OnPropertiesChanged(); } }
        public BorderStyles BorderStyle { get { return borderStyle; } set { borderStyle = value; OnPropertiesChanged(); } }
        public bool AutoHeight { get; set; } = true;
        public bool AllowFocused { get; set; } = true;
        public bool AllowMouseWheel { get; set; } = true;
        public string NullText { get; set; } = "";
        public object Tag { get; set; }

        public virtual void BeginInit() { initCount++; }
        public virtual void EndInit() { if (initCount > 0 && --initCount == 0) changed?.Invoke(); }
        public void BeginUpdate() { initCount++; }
        public void EndUpdate() { EndInit(); }

        /// <summary>The text the editor shows for a value (DisplayFormat applied).</summary>
        public virtual string GetDisplayText(object editValue) { return DisplayFormat.GetDisplayText(editValue); }

        /// <summary>A new editor of the matching kind that uses these settings (an in-place editor).</summary>
        public virtual BaseEdit CreateEditor() { return null; }


        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public event EventHandler Enter;
        public event EventHandler Leave;
        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event MouseEventHandler MouseWheel;
        public event KeyEventHandler KeyDown;
        public event KeyEventHandler KeyUp;
        public event KeyPressEventHandler KeyPress;
        public event MouseEventHandler MouseDown;
        public event MouseEventHandler MouseUp;
        public event CancelEventHandler Validating;

        internal void RaiseEditValueChanged(object sender, EventArgs e) { EditValueChanged?.Invoke(sender, e); }
        internal void RaiseEditValueChanging(object sender, ChangingEventArgs e) { EditValueChanging?.Invoke(sender, e); }
        internal void RaiseEnter(object sender, EventArgs e) { Enter?.Invoke(sender, e); }
        internal void RaiseLeave(object sender, EventArgs e) { Leave?.Invoke(sender, e); }
        internal void RaiseClick(object sender, EventArgs e) { Click?.Invoke(sender, e); }
        internal void RaiseDoubleClick(object sender, EventArgs e) { DoubleClick?.Invoke(sender, e); }
        internal void RaiseKeyDown(object sender, KeyEventArgs e) { KeyDown?.Invoke(sender, e); }
        internal void RaiseKeyUp(object sender, KeyEventArgs e) { KeyUp?.Invoke(sender, e); }
        internal void RaiseKeyPress(object sender, KeyPressEventArgs e) { KeyPress?.Invoke(sender, e); }
        internal void RaiseMouseDown(object sender, MouseEventArgs e) { MouseDown?.Invoke(sender, e); }
        internal void RaiseMouseUp(object sender, MouseEventArgs e) { MouseUp?.Invoke(sender, e); }
        internal void RaiseMouseWheel(object sender, MouseEventArgs e) { MouseWheel?.Invoke(sender, e); }
        internal void RaiseValidating(object sender, CancelEventArgs e) { Validating?.Invoke(sender, e); }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        int maxLength;
        CharacterCasing casing;
        char passwordChar;
        public RepositoryItemTextEdit()
        {
            Mask = new MaskProperties { changed = OnPropertiesChanged };
        }
        public MaskProperties Mask { get; private set; }
        public MaskData MaskData { get; } = new MaskData();
        public int MaxLength { get { return maxLength; } set { maxLength = value; OnPropertiesChanged(); } }
        public CharacterCasing CharacterCasing { get { return casing; } set { casing = value; OnPropertiesChanged(); } }
        public char PasswordChar { get { return passwordChar; } set { passwordChar = value; OnPropertiesChanged(); } }
        public bool UseSystemPasswordChar { get; set; }
        public DefaultBoolean AllowNullInput { get; set; } = DefaultBoolean.Default;
        public bool HideSelection { get; set; } = true;
        public override BaseEdit CreateEditor() { var e = new TextEdit(); e.UseRepositoryItem(this); return e; }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public RepositoryItemButtonEdit()
        {
            Buttons = new EditorButtonCollection { changed = OnPropertiesChanged };
        }
        public EditorButtonCollection Buttons { get; private set; }
        public new RepositoryItemButtonEdit Properties { get { return this; } }
        public BorderStyles ButtonsStyle { get; set; }
        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;
        internal void RaiseButtonClick(object sender, ButtonPressedEventArgs e) { ButtonClick?.Invoke(sender, e); }
        internal void RaiseButtonPressed(object sender, ButtonPressedEventArgs e) { ButtonPressed?.Invoke(sender, e); }
        public override BaseEdit CreateEditor() { var e = new ButtonEdit(); e.UseRepositoryItem(this); return e; }
        public virtual void CreateDefaultButton() { Buttons.Add(new EditorButton()); }
    }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public override void CreateDefaultButton() { Buttons.Add(new EditorButton(ButtonPredefines.Combo)); }
        public KeyShortcut CloseUpKey { get; set; } = KeyShortcut.Empty;
        public Size PopupFormMinSize { get; set; }
        public event CancelEventHandler QueryPopUp;
        public event EventHandler Popup;
        public event CloseUpEventHandler CloseUp;
        public event EventHandler Closed;
        internal bool RaiseQueryPopUp(object sender) { var e = new CancelEventArgs(); QueryPopUp?.Invoke(sender, e); return !e.Cancel; }
        internal void RaisePopup(object sender) { Popup?.Invoke(sender, EventArgs.Empty); }
        internal void RaiseCloseUp(object sender, CloseUpEventArgs e) { CloseUp?.Invoke(sender, e); Closed?.Invoke(sender, EventArgs.Empty); }
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        public RepositoryItemComboBox()
        {
            Items = new ComboBoxItemCollection { changed = OnPropertiesChanged };
        }
        public ComboBoxItemCollection Items { get; private set; }
        public new RepositoryItemComboBox Properties { get { return this; } }
        public int DropDownRows { get; set; } = 7;
        public bool Sorted { get; set; }
        public bool AutoComplete { get; set; } = true;
        public event EventHandler SelectedIndexChanged;
        public event EventHandler SelectedValueChanged;
        public event ProcessNewValueEventHandler ProcessNewValue;
        internal void RaiseSelectedIndexChanged(object sender, EventArgs e) { SelectedIndexChanged?.Invoke(sender, e); SelectedValueChanged?.Invoke(sender, e); }
        internal bool RaiseProcessNewValue(object sender, ProcessNewValueEventArgs e) { ProcessNewValue?.Invoke(sender, e); return e.Handled; }
        public override BaseEdit CreateEditor() { var e = new ComboBoxEdit(); e.UseRepositoryItem(this); return e; }
    }

    /// <summary>Settings of a look-up editor: its list (DataSource), the shown and the kept field.</summary>
    public class RepositoryItemLookUpEditBase : RepositoryItemPopupBase
    {
        object dataSource;
        string displayMember = "", valueMember = "";
        public object DataSource { get { return dataSource; } set { dataSource = value; OnPropertiesChanged(); } }
        public string DisplayMember { get { return displayMember; } set { displayMember = value ?? ""; OnPropertiesChanged(); } }
        public string ValueMember { get { return valueMember; } set { valueMember = value ?? ""; OnPropertiesChanged(); } }
        public int PopupWidth { get; set; }
        public int DropDownRows { get; set; } = 7;
        public event ProcessNewValueEventHandler ProcessNewValue;
        internal bool RaiseProcessNewValue(object sender, ProcessNewValueEventArgs e) { ProcessNewValue?.Invoke(sender, e); return e.Handled; }

        /// <summary>The rows of the data source as a list (DataTable → its DefaultView).</summary>
        internal IList GetRows()
        {
            if (dataSource == null) return new object[0];
            try { return ListBindingHelper.GetList(dataSource, null) as IList ?? new object[0]; }
            catch (ArgumentException) { return new object[0]; }
        }
        internal static object GetField(object row, string member)
        {
            if (row == null) return null;
            if (string.IsNullOrEmpty(member)) return row;
            if (row is DataRowView drv) return drv.Row.Table.Columns.Contains(member) ? drv[member] : null;
            if (row is DataRow dr) return dr.Table.Columns.Contains(member) ? dr[member] : null;
            var p = TypeDescriptor.GetProperties(row).Find(member, true);
            return p == null ? null : p.GetValue(row);
        }

        public int GetDataSourceRowIndex(object keyValue) { return GetDataSourceRowIndex(valueMember, keyValue); }
        public int GetDataSourceRowIndex(string fieldName, object value)
        {
            var rows = GetRows();
            for (int i = 0; i < rows.Count; i++) if (RadioGroupItemCollection.ValuesEqual(GetField(rows[i], fieldName), value)) return i;
            return -1;
        }
        public object GetDataSourceRowByKeyValue(object keyValue)
        {
            int i = GetDataSourceRowIndex(keyValue);
            return i < 0 ? null : GetRows()[i];
        }
        public object GetDataSourceValue(string fieldName, int rowIndex)
        {
            var rows = GetRows();
            return rowIndex < 0 || rowIndex >= rows.Count ? null : GetField(rows[rowIndex], fieldName);
        }
        public object GetDataSourceValue(object fieldName, int rowIndex) { return GetDataSourceValue(Convert.ToString(fieldName is LookUpColumnInfo c ? c.FieldName : fieldName), rowIndex); }
        public object GetDisplayValueByKeyValue(object keyValue)
        {
            int i = GetDataSourceRowIndex(keyValue);
            return i < 0 ? null : GetField(GetRows()[i], displayMember);
        }
        public object GetKeyValueByDisplayValue(object displayValue)
        {
            int i = GetDataSourceRowIndex(displayMember, displayValue);
            return i < 0 ? null : GetField(GetRows()[i], valueMember);
        }
        public object GetKeyValueByDisplayText(string displayText) { return GetKeyValueByDisplayValue(displayText); }
        public override string GetDisplayText(object editValue)
        {
            if (editValue == null || editValue is DBNull) return NullText ?? "";
            var d = GetDisplayValueByKeyValue(editValue);
            return d == null ? (NullText ?? "") : Convert.ToString(d);
        }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        public RepositoryItemLookUpEdit()
        {
            Columns = new LookUpColumnInfoCollection { changed = OnPropertiesChanged };
        }
        public LookUpColumnInfoCollection Columns { get; private set; }
        public new RepositoryItemLookUpEdit Properties { get { return this; } }
        public bool ShowHeader { get; set; } = true;
        public bool ShowFooter { get; set; } = true;
        public void ForceInitialize() { OnPropertiesChanged(); }
        public void PopulateColumns()
        {
            Columns.Clear();
            foreach (PropertyDescriptor p in ListBindingHelper.GetListItemProperties(DataSource)) Columns.Add(new LookUpColumnInfo(p.Name));
        }
        public override BaseEdit CreateEditor() { var e = new LookUpEdit(); e.UseRepositoryItem(this); return e; }
    }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        public RepositoryItemDateEdit()
        {
            DisplayFormat.FormatType = FormatType.DateTime; DisplayFormat.FormatString = "d";
            EditFormat.FormatType = FormatType.DateTime; EditFormat.FormatString = "d";
        }
        public RepositoryItemTimeEdit CalendarTimeProperties { get; } = new RepositoryItemTimeEdit();
        public RepositoryItemTimeEdit VistaTimeProperties { get; } = new RepositoryItemTimeEdit();
        public DateTime MinValue { get; set; } = DateTime.MinValue;
        public DateTime MaxValue { get; set; } = DateTime.MinValue;
        public DateTime NullDate { get; set; } = DateTime.MinValue;
        public override BaseEdit CreateEditor() { var e = new DateEdit(); e.UseRepositoryItem(this); return e; }
    }

    /// <summary>
    /// No CreateEditor override here, so the one inherited from RepositoryItemButtonEdit gives a
    /// ButtonEdit. DevExpress gives a TimeEdit for this item.
    /// </summary>
    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemTimeEdit()
        {
            DisplayFormat.FormatType = FormatType.DateTime; DisplayFormat.FormatString = "T";
        }
    }

    public class RepositoryItemBaseSpinEdit : RepositoryItemButtonEdit
    {
        public event SpinEventHandler Spin;
        internal void RaiseSpin(object sender, SpinEventArgs e) { Spin?.Invoke(sender, e); }
    }

    public class RepositoryItemSpinEdit : RepositoryItemBaseSpinEdit
    {
        public decimal MinValue { get; set; }
        public decimal MaxValue { get; set; }
        public decimal Increment { get; set; } = 1;
        public bool IsFloatValue { get; set; } = true;
        public override BaseEdit CreateEditor() { var e = new SpinEdit(); e.UseRepositoryItem(this); return e; }
    }

    public class RepositoryItemCalcEdit : RepositoryItemPopupBase
    {
        public int Precision { get; set; } = 6;
        public override BaseEdit CreateEditor() { var e = new CalcEdit(); e.UseRepositoryItem(this); return e; }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        ScrollBars scrollBars = ScrollBars.Vertical;
        bool wordWrap = true;
        public ScrollBars ScrollBars { get { return scrollBars; } set { scrollBars = value; OnPropertiesChanged(); } }
        public bool WordWrap { get { return wordWrap; } set { wordWrap = value; OnPropertiesChanged(); } }
        public bool AcceptsReturn { get; set; } = true;
        public bool AcceptsTab { get; set; }
        public override BaseEdit CreateEditor() { var e = new MemoEdit(); e.UseRepositoryItem(this); return e; }
    }

    public class BaseRepositoryItemCheckEdit : RepositoryItem
    {
        string caption = "";
        public string Caption { get { return caption; } set { caption = value ?? ""; OnPropertiesChanged(); } }
        public HorzAlignment GlyphAlignment { get; set; }
        public event EventHandler CheckedChanged;
        public event EventHandler CheckStateChanged;
        internal void RaiseCheckedChanged(object sender, EventArgs e) { CheckedChanged?.Invoke(sender, e); CheckStateChanged?.Invoke(sender, e); }
    }

    public class RepositoryItemCheckEdit : BaseRepositoryItemCheckEdit
    {
        public object ValueChecked { get; set; } = true;
        public object ValueUnchecked { get; set; } = false;
        public bool AllowGrayed { get; set; }
        public int RadioGroupIndex { get; set; } = -1;
        public override BaseEdit CreateEditor() { var e = new CheckEdit(); e.UseRepositoryItem(this); return e; }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public RepositoryItemRadioGroup()
        {
            Items = new RadioGroupItemCollection { changed = OnPropertiesChanged };
        }
        public RadioGroupItemCollection Items { get; private set; }
        public int Columns { get; set; }
        public event EventHandler SelectedIndexChanged;
        internal void RaiseSelectedIndexChanged(object sender, EventArgs e) { SelectedIndexChanged?.Invoke(sender, e); }
        public override string GetDisplayText(object editValue)
        {
            int i = Items.GetItemIndexByValue(editValue);
            return i < 0 ? "" : Items[i].Description;
        }
        public override BaseEdit CreateEditor() { var e = new RadioGroup(); e.UseRepositoryItem(this); return e; }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        PictureSizeMode sizeMode;
        public PictureSizeMode SizeMode { get { return sizeMode; } set { sizeMode = value; OnPropertiesChanged(); } }
        public bool ShowMenu { get; set; } = true;
        public override BaseEdit CreateEditor() { var e = new PictureEdit(); e.UseRepositoryItem(this); return e; }
        /// <summary>A picture shows no text.</summary>
        public override string GetDisplayText(object editValue) { return editValue is Image ? "" : base.GetDisplayText(editValue); }
    }

    /// <summary>
    /// CreateEditor is not overridden, so it inherits the base null and no editor is made for a
    /// progress bar item. DevExpress gives a ProgressBarControl.
    /// </summary>
    public class RepositoryItemProgressBar : RepositoryItem
    {
        int minimum, maximum = 100, step = 10;
        public int Minimum { get { return minimum; } set { minimum = value; OnPropertiesChanged(); } }
        public int Maximum { get { return maximum; } set { maximum = value; OnPropertiesChanged(); } }
        public int Step { get { return step; } set { step = value; OnPropertiesChanged(); } }
        public ProgressViewStyle ProgressViewStyle { get; set; }
        public bool PercentView { get; set; } = true;
    }

    /// <summary>
    /// CreateEditor is not overridden, so this item gives null for its editor. DevExpress gives a
    /// MarqueeProgressBarControl.
    /// </summary>
    public class RepositoryItemMarqueeProgressBar : RepositoryItem
    {
        public ProgressViewStyle ProgressViewStyle { get; set; }
    }

    public class RepositoryItemCollection : CollectionBase
    {
        public RepositoryItem this[int index] { get { return (RepositoryItem)List[index]; } }
        public RepositoryItem this[string name] { get { foreach (RepositoryItem r in List) if (r.Name == name) return r; return null; } }
        public int Add(RepositoryItem item) { return List.Add(item); }
        public RepositoryItem Add(string editorName)
        {
            var t = Type.GetType("DevExpress.XtraEditors.Repository.RepositoryItem" + editorName);
            var r = t == null ? new RepositoryItemTextEdit() : (RepositoryItem)Activator.CreateInstance(t);
            List.Add(r);
            return r;
        }
        public void AddRange(RepositoryItem[] items) { foreach (var i in items) List.Add(i); }
        public void Remove(RepositoryItem item) { List.Remove(item); }
        public bool Contains(RepositoryItem item) { return List.Contains(item); }
    }

    /// <summary>A component that holds repository items shared by several controls.</summary>
    public class PersistentRepository : Component, ISupportInitialize
    {
        public PersistentRepository() { }
        public PersistentRepository(IContainer container) { container?.Add(this); }
        public RepositoryItemCollection Items { get; } = new RepositoryItemCollection();
        public void BeginInit() { }
        public void EndInit() { }
    }
}
