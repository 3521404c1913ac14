// Stand-in for DevExpress (namespaces DevExpress.XtraEditors, DevExpress.XtraEditors.Mask): the data editors. Each is a Control that
// hosts the nearest WinForms control (TextBox, CheckBox, RadioButtons, PictureBox, ProgressBar) and
// keeps its value in EditValue; EditValueChanged, Spin, ButtonClick and the other events are raised
// when the value or the control changes. Display text follows Properties.DisplayFormat; numeric masks
// limit typing to numbers.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Mask
{
    /// <summary>The text box inside a text editor (the form's ActiveControl while the editor has focus).</summary>
    public class TextBoxMaskBox : TextBox { }
}

namespace DevExpress.XtraEditors
{
    /// <summary>Base of all editors: EditValue, Properties and the editor events.</summary>
    [DefaultEvent("EditValueChanged")]
    public class BaseEdit : Control, ISupportInitialize
    {
        RepositoryItem properties;
        object editValue;
        protected Control innerControl;
        protected int updatingInner;
        bool hasFocus;
        ErrorProvider errorProvider;
        string errorText = "";

        public BaseEdit()
        {
            properties = CreateRepositoryItem();
            properties.OwnerEdit = this;
            properties.changed = OnPropertiesChanged;
            SetStyle(ControlStyles.Selectable, false);
            innerControl = CreateInnerControl();
            if (innerControl != null)
            {
                innerControl.Dock = DockStyle.Fill;
                Controls.Add(innerControl);
                HookInner(innerControl);
            }
            Size = DefaultEditSize;
        }

        /// <summary>Makes the editor use a shared settings object (grid cell editors use the column's).</summary>
        internal void UseRepositoryItem(RepositoryItem item)
        {
            if (item == null || item == properties) return;
            properties.changed = null;
            properties = item;
            item.OwnerEdit = this;
            item.changed = OnPropertiesChanged;
            OnPropertiesChanged();
        }

        /// <summary>Shows a value without raising the change events (an in-place editor's start value).</summary>
        internal void SetValueSilent(object value)
        {
            editValue = NormalizeValue(value);
            UpdateDisplayText();
        }

        protected virtual Size DefaultEditSize { get { return new Size(100, 20); } }
        protected virtual RepositoryItem CreateRepositoryItem() { return new RepositoryItem(); }
        protected virtual Control CreateInnerControl() { return null; }

        /// <summary>Routes the hosted control's keyboard, mouse and focus events to this editor.</summary>
        protected void HookInner(Control c)
        {
            c.KeyDown += (s, e) => { OnKeyDown(e); if (!e.Handled) InnerKeyDown(e); };
            c.KeyUp += (s, e) => OnKeyUp(e);
            c.KeyPress += (s, e) => { OnKeyPress(e); if (!e.Handled) InnerKeyPress(e); };
            c.Click += (s, e) => OnClick(e);
            c.DoubleClick += (s, e) => OnDoubleClick(e);
            c.MouseDown += (s, e) => OnMouseDown(e);
            c.MouseUp += (s, e) => OnMouseUp(e);
            c.MouseMove += (s, e) => OnMouseMove(e);
            c.MouseEnter += (s, e) => OnMouseEnter(e);
            c.MouseLeave += (s, e) => OnMouseLeave(e);
            c.MouseWheel += (s, e) =>
            {
                // Handlers mark DXMouseEventArgs.Handled to stop the editor's own wheel action.
                var de = new DXMouseEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta);
                OnMouseWheel(de);
                if (de.Handled && e is HandledMouseEventArgs he) he.Handled = true;
                if (!de.Handled) InnerMouseWheel(de);
            };
            c.GotFocus += (s, e) => { if (!hasFocus) { hasFocus = true; OnEditorEnter(); } };
            c.LostFocus += (s, e) => { if (hasFocus && !ContainsFocus) { hasFocus = false; OnEditorLeave(); } };
        }

        protected virtual void InnerKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && EnterMoveNextControl && Parent != null)
            {
                Parent.SelectNextControl(this, true, true, true, true);
                e.Handled = true;
            }
        }
        protected virtual void InnerKeyPress(KeyPressEventArgs e) { }
        protected virtual void InnerMouseWheel(MouseEventArgs e) { }
        /// <summary>A key typed on a grid cell that opened this editor, handled as if typed in it.</summary>
        internal void TypeKey(KeyPressEventArgs e) { OnKeyPress(e); if (!e.Handled) InnerKeyPress(e); }

        /// <summary>Focus came into the editor: focused appearance on.</summary>
        protected virtual void OnEditorEnter() { ApplyAppearance(); }
        /// <summary>Focus left the editor: the display text is shown again.</summary>
        protected virtual void OnEditorLeave() { ApplyAppearance(); UpdateDisplayText(); }

        protected override void OnEnter(EventArgs e) { properties.RaiseEnter(this, e); base.OnEnter(e); }
        protected override void OnLeave(EventArgs e) { properties.RaiseLeave(this, e); base.OnLeave(e); }
        protected override void OnClick(EventArgs e) { properties.RaiseClick(this, e); base.OnClick(e); }
        protected override void OnDoubleClick(EventArgs e) { properties.RaiseDoubleClick(this, e); base.OnDoubleClick(e); }
        protected override void OnKeyDown(KeyEventArgs e) { properties.RaiseKeyDown(this, e); base.OnKeyDown(e); }
        protected override void OnKeyUp(KeyEventArgs e) { properties.RaiseKeyUp(this, e); base.OnKeyUp(e); }
        protected override void OnKeyPress(KeyPressEventArgs e) { properties.RaiseKeyPress(this, e); base.OnKeyPress(e); }
        protected override void OnMouseDown(MouseEventArgs e) { properties.RaiseMouseDown(this, e); base.OnMouseDown(e); }
        protected override void OnMouseUp(MouseEventArgs e) { properties.RaiseMouseUp(this, e); base.OnMouseUp(e); }
        protected override void OnMouseWheel(MouseEventArgs e) { properties.RaiseMouseWheel(this, e); base.OnMouseWheel(e); }
        protected override void OnValidating(CancelEventArgs e) { properties.RaiseValidating(this, e); base.OnValidating(e); }

        public RepositoryItem Properties { get { return properties; } }

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;

        /// <summary>The editor's value; setting it refreshes the display and raises EditValueChanged.</summary>
        [Bindable(true)]
        public virtual object EditValue
        {
            get { return editValue; }
            set { SetEditValue(value, true); }
        }
        public bool IsModified { get; set; }

        protected bool SetEditValue(object value, bool updateDisplay)
        {
            value = NormalizeValue(value);
            if (ValuesEqual(editValue, value)) { if (updateDisplay) UpdateDisplayText(); return false; }
            var ch = new ChangingEventArgs(editValue, value);
            properties.RaiseEditValueChanging(this, ch);
            EditValueChanging?.Invoke(this, ch);
            if (ch.Cancel) { UpdateDisplayText(); return false; }
            editValue = ch.NewValue;
            IsModified = true;
            if (updateDisplay) UpdateDisplayText();
            OnEditValueChanged();
            return true;
        }

        static bool ValuesEqual(object a, object b)
        {
            if (a == null || a is DBNull) return b == null || b is DBNull;
            return a.Equals(b) && (b == null || a.GetType() == b.GetType());
        }

        protected virtual object NormalizeValue(object value) { return value; }

        protected virtual void OnEditValueChanged()
        {
            properties.RaiseEditValueChanged(this, EventArgs.Empty);
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Shows the current value in the hosted control.</summary>
        protected virtual void UpdateDisplayText() { }

        /// <summary>The text shown for the current value.</summary>
        public virtual string GetDisplayText(object value)
        {
            return properties.GetDisplayText(value);
        }

        public override string Text
        {
            get { return innerControl != null ? innerControl.Text : GetDisplayText(editValue); }
            set { EditValue = value; }
        }

        /// <summary>Called when a Properties setting changes.</summary>
        protected virtual void OnPropertiesChanged()
        {
            ApplyAppearance();
            if (!hasFocus) UpdateDisplayText();
        }

        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); OnPropertiesChanged(); }

        /// <summary>Puts Appearance / AppearanceReadOnly / AppearanceFocused onto the hosted control.</summary>
        protected virtual void ApplyAppearance()
        {
            if (innerControl == null) return;
            AppearanceObject a = properties.Appearance;
            Color back = a.Options.UseBackColor ? a.BackColor : Color.Empty;
            Color fore = a.Options.UseForeColor ? a.ForeColor : Color.Empty;
            if (properties.ReadOnly && properties.AppearanceReadOnly.Options.UseBackColor) back = properties.AppearanceReadOnly.BackColor;
            if (properties.ReadOnly && properties.AppearanceReadOnly.Options.UseForeColor) fore = properties.AppearanceReadOnly.ForeColor;
            if (hasFocus && properties.AppearanceFocused.Options.UseBackColor) back = properties.AppearanceFocused.BackColor;
            if (hasFocus && properties.AppearanceFocused.Options.UseForeColor) fore = properties.AppearanceFocused.ForeColor;
            if (back.IsEmpty && innerControl is TextBoxBase tb && tb.ReadOnly && !properties.ReadOnly) back = SystemColors.Window;
            innerControl.BackColor = back;
            innerControl.ForeColor = fore;
            if (a.Options.UseFont && a.Font != null && !Equals(Font, a.Font)) Font = a.Font;
        }

        public override Color BackColor
        {
            get { return properties != null && properties.Appearance.Options.UseBackColor ? properties.Appearance.BackColor : base.BackColor; }
            set { if (properties != null) properties.Appearance.BackColor = value; base.BackColor = value; }
        }
        /// <summary>The editor's own text colour (its Appearance), never its parent's.</summary>
        public override Color ForeColor
        {
            get { return properties != null && properties.Appearance.Options.UseForeColor ? properties.Appearance.ForeColor : SystemColors.ControlText; }
            set { if (properties != null) properties.Appearance.ForeColor = value; base.ForeColor = value; }
        }
        protected override void OnEnabledChanged(EventArgs e) { base.OnEnabledChanged(e); ApplyAppearance(); }

        public BorderStyles BorderStyle { get { return properties.BorderStyle; } set { properties.BorderStyle = value; } }
        public bool ReadOnly { get { return properties.ReadOnly; } set { properties.ReadOnly = value; } }
        public virtual void SelectAll() { }
        public void BeginInit() { properties.BeginInit(); }
        public void EndInit() { properties.EndInit(); }
        public bool EnterMoveNextControl { get; set; }
        public UserLookAndFeel LookAndFeel { get { return properties.LookAndFeel; } }
        /// <summary>
        /// The value is only stored; nothing here shows it when the mouse rests on the editor. In
        /// DevExpress this property is displayed as the editor's tooltip.
        /// </summary>
        public string ToolTip { get; set; } = "";
        public override bool Focused { get { return innerControl != null ? innerControl.Focused : base.Focused; } }
        public Control MaskBox { get { return innerControl; } }

        /// <summary>Error text shown with an error icon beside the editor.</summary>
        public string ErrorText
        {
            get { return errorText; }
            set
            {
                errorText = value ?? "";
                if (errorProvider == null && errorText.Length == 0) return;
                if (errorProvider == null) errorProvider = new ErrorProvider { BlinkStyle = ErrorBlinkStyle.NeverBlink };
                errorProvider.SetError(this, errorText);
            }
        }

        public new bool Focus() { return innerControl != null && innerControl.CanFocus ? innerControl.Focus() : base.Focus(); }
        public new void Select() { if (innerControl != null) innerControl.Select(); else base.Select(); }
        public bool DoValidate()
        {
            var e = new CancelEventArgs();
            OnValidating(e);
            if (!e.Cancel) OnValidated(EventArgs.Empty);
            return !e.Cancel;
        }
        public virtual void Reset() { EditValue = null; }


        /// <summary>Sets the hosted control's text without treating it as typing.</summary>
        protected void SetInnerText(string text)
        {
            if (innerControl == null || innerControl.Text == text) return;
            updatingInner++;
            try { innerControl.Text = text; }
            finally { updatingInner--; }
            OnTextChanged(EventArgs.Empty);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) errorProvider?.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>A one-line text editor on a TextBox; with a numeric mask its EditValue is a decimal.</summary>
    public class TextEdit : BaseEdit
    {
        public TextEdit()
        {
            innerControl.TextChanged += (s, e) => { if (updatingInner == 0) OnUserTextChanged(); };
        }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemTextEdit(); }
        protected override Control CreateInnerControl() { return new TextBoxMaskBox(); }
        public new RepositoryItemTextEdit Properties { get { return (RepositoryItemTextEdit)base.Properties; } }
        protected TextBoxBase Box { get { return innerControl as TextBoxBase; } }

        public event SpinEventHandler Spin;

        /// <summary>
        /// Only a Numeric mask changes typing or the value here. Every other mask type (RegEx,
        /// DateTime, Simple and so on) accepts any text, unlike DevExpress, which holds the text to
        /// each kind of mask.
        /// </summary>
        protected bool IsNumericMask { get { return Properties.Mask.MaskType == MaskType.Numeric; } }

        /// <summary>The user changed the text: the value follows it.</summary>
        protected virtual void OnUserTextChanged()
        {
            SetEditValue(ParseText(innerControl.Text), false);
            OnTextChanged(EventArgs.Empty);
        }

        /// <summary>Turns typed text into a value (a decimal for numeric masks).</summary>
        protected virtual object ParseText(string text)
        {
            object v = text;
            if (IsNumericMask)
            {
                decimal d;
                if (text.Trim().Length == 0) v = null;
                else if (decimal.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out d)) v = d;
                else v = EditValue;
            }
            return v;
        }

        protected override void UpdateDisplayText() { SetInnerText(GetDisplayText(EditValue)); }

        public override string GetDisplayText(object value)
        {
            if (value is string s && s.Length > 0 && IsNumericMask)
            {
                decimal d;
                if (decimal.TryParse(s, NumberStyles.Any, CultureInfo.CurrentCulture, out d)) value = d;
            }
            return base.GetDisplayText(value);
        }

        public override string Text
        {
            get { return base.Text; }
            set { EditValue = IsNumericMask ? ParseText(value ?? "") : value; }
        }

        protected override void OnPropertiesChanged()
        {
            var box = Box;
            if (box != null)
            {
                var p = Properties;
                box.ReadOnly = p.ReadOnly || (this is ButtonEdit be && be.Properties.TextEditStyle != TextEditStyles.Standard);
                // A MaxLength of 0 means no limit in DevExpress. Here it becomes the TextBox
                // default of 32767 characters, so longer text is cut off.
                box.MaxLength = p.MaxLength > 0 ? p.MaxLength : 32767;
                if (box is TextBox tb)
                {
                    tb.CharacterCasing = p.CharacterCasing;
                    tb.PasswordChar = p.PasswordChar;
                    tb.UseSystemPasswordChar = p.UseSystemPasswordChar;
                    tb.TextAlign = p.Appearance.TextOptions.ToHorizontalAlignment();
                }
                box.BorderStyle = p.BorderStyle == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None
                    : p.BorderStyle == BorderStyles.Default || p.BorderStyle == BorderStyles.Style3D ? System.Windows.Forms.BorderStyle.Fixed3D
                    : System.Windows.Forms.BorderStyle.FixedSingle;
            }
            base.OnPropertiesChanged();
        }

        /// <summary>Numeric masks accept digits, sign and separators only.</summary>
        protected override void InnerKeyPress(KeyPressEventArgs e)
        {
            // Only single typed characters are filtered. Pasted text, repeated signs or
            // separators, and the digit counts in the mask are not checked, unlike a DevExpress
            // numeric mask, which keeps the text within the mask.
            if (!IsNumericMask || char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar)) return;
            var nf = CultureInfo.CurrentCulture.NumberFormat;
            string k = e.KeyChar.ToString();
            if (k == nf.NegativeSign || k == nf.NumberGroupSeparator) return;
            if (k == nf.NumberDecimalSeparator && MaskAllowsDecimals()) return;
            e.Handled = true;
        }

        bool MaskAllowsDecimals()
        {
            string m = Properties.Mask.EditMask ?? "";
            if (m.Contains(".")) return true;
            if (m.Length > 1 && "nNfFcCpP".IndexOf(m[0]) >= 0) return m.Substring(1) != "0";
            return m.Length == 1 && "nNfFcCpP".IndexOf(m[0]) >= 0;
        }

        protected override void InnerKeyDown(KeyEventArgs e)
        {
            base.InnerKeyDown(e);
            if (e.Handled || !(e.KeyCode == Keys.Up || e.KeyCode == Keys.Down) || e.Modifiers != Keys.None) return;
            if (DoSpin(e.KeyCode == Keys.Up)) e.Handled = true;
        }
        protected override void InnerMouseWheel(MouseEventArgs e)
        {
            if (e.Delta != 0 && Focused && Properties.AllowMouseWheel) DoSpin(e.Delta > 0);
        }

        /// <summary>Raises Spin; unless a handler took it, steps the value.</summary>
        protected bool DoSpin(bool up)
        {
            if (!CanSpin) return false;
            var e = new SpinEventArgs(up);
            OnSpin(e);
            if (!e.Handled && !Properties.ReadOnly) SpinValue(up);
            return true;
        }
        protected virtual bool CanSpin { get { return IsNumericMask; } }
        protected virtual void OnSpin(SpinEventArgs e)
        {
            (Properties as RepositoryItemBaseSpinEdit)?.RaiseSpin(this, e);
            Spin?.Invoke(this, e);
        }
        protected virtual void SpinValue(bool up)
        {
            decimal d = 0;
            try { d = EditValue == null || EditValue is DBNull ? 0 : Convert.ToDecimal(EditValue, CultureInfo.CurrentCulture); } catch (FormatException) { }
            EditValue = d + (up ? 1 : -1);
        }

        public override void SelectAll() { Box?.SelectAll(); }
        public void DeselectAll() { Box?.DeselectAll(); }
        public int SelectionStart { get { return Box?.SelectionStart ?? 0; } set { if (Box != null) Box.SelectionStart = value; } }
        public int SelectionLength { get { return Box?.SelectionLength ?? 0; } set { if (Box != null) Box.SelectionLength = value; } }
        public string SelectedText { get { return Box?.SelectedText ?? ""; } set { if (Box != null) Box.SelectedText = value; } }
        public void Select(int start, int length) { Box?.Select(start, length); }
        public void Copy() { Box?.Copy(); }
        public int MaxLength { get { return Properties.MaxLength; } set { Properties.MaxLength = value; } }
    }

    /// <summary>A text editor with buttons (Properties.Buttons) beside the text; ButtonClick says which.</summary>
    public class ButtonEdit : TextEdit
    {
        readonly Panel buttonPanel = new Panel { Dock = DockStyle.Right, Width = 0 };

        public ButtonEdit()
        {
            Controls.Add(buttonPanel);
        }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemButtonEdit(); }
        public new RepositoryItemButtonEdit Properties { get { return (RepositoryItemButtonEdit)base.Properties; } }

        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;

        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            BuildButtons();
            innerControl.Visible = Properties.TextEditStyle != TextEditStyles.HideTextEditor;
        }

        /// <summary>Whether a button of the collection is drawn (spin/popup editors draw their own).</summary>
        protected virtual bool ShowsButton(EditorButton b) { return b.Visible; }

        void BuildButtons()
        {
            buttonPanel.Controls.Clear();
            int w = 0;
            for (int i = Properties.Buttons.Count - 1; i >= 0; i--)
            {
                var b = Properties.Buttons[i];
                if (!ShowsButton(b)) continue;
                Control c = CreateButtonControl(b);
                c.Dock = DockStyle.Left;
                buttonPanel.Controls.Add(c);
                w += c.Width;
            }
            buttonPanel.Width = w;
        }

        protected virtual Control CreateButtonControl(EditorButton b)
        {
            // No glyph is drawn for a button's Kind. The button shows only its DisplayText or
            // Image, so an Ellipsis, Plus or other predefined button without a caption appears
            // blank, whereas DevExpress paints the symbol that belongs to each kind.
            var c = new Button { Text = b.DisplayText, Image = b.Image, Width = b.Width > 0 ? b.Width : 18, Enabled = b.Enabled && Enabled, FlatStyle = FlatStyle.System, TabStop = false, Tag = b, Margin = Padding.Empty, Padding = Padding.Empty };
            c.Font = new Font(FontFamily.GenericSansSerif, 6f);
            c.MouseDown += (s, e) => { if (e.Button == MouseButtons.Left) OnButtonPressed(b); };
            c.Click += (s, e) => PerformClick(b);
            return c;
        }

        protected virtual void OnButtonPressed(EditorButton b)
        {
            var e = new ButtonPressedEventArgs(b);
            Properties.RaiseButtonPressed(this, e);
            ButtonPressed?.Invoke(this, e);
        }

        /// <summary>Raises ButtonClick for a button (what a click on it does).</summary>
        public virtual void PerformClick(EditorButton b)
        {
            if (!Enabled || b == null || !b.Enabled) return;
            var e = new ButtonPressedEventArgs(b);
            Properties.RaiseButtonClick(this, e);
            ButtonClick?.Invoke(this, e);
        }
    }

    /// <summary>A button editor whose drop-down button (and text click when typing is off) opens a popup.</summary>
    public class PopupBaseEdit : ButtonEdit
    {
        ToolStripDropDown dropDown;
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemPopupBase(); }
        public new RepositoryItemPopupBase Properties { get { return (RepositoryItemPopupBase)base.Properties; } }

        public PopupBaseEdit()
        {
            innerControl.MouseDown += (s, e) => { if (Properties.TextEditStyle == TextEditStyles.DisableTextEditor && !Properties.ReadOnly) ShowPopup(); };
        }

        public event CancelEventHandler QueryPopUp;
        public event EventHandler Popup;
        public event CloseUpEventHandler CloseUp;
        public event EventHandler Closed;

        public bool IsPopupOpen { get { return dropDown != null && dropDown.Visible; } }

        protected override bool ShowsButton(EditorButton b) { return b.Visible; }

        public override void PerformClick(EditorButton b)
        {
            if (b != null && (b.Kind == ButtonPredefines.Combo || b.Kind == ButtonPredefines.DropDown || b.Kind == ButtonPredefines.Down))
            {
                if (IsPopupOpen) ClosePopup(); else ShowPopup();
                return;
            }
            base.PerformClick(b);
        }

        /// <summary>The control shown in the popup (null when the editor has none).</summary>
        protected virtual Control CreatePopupControl() { return null; }
        /// <summary>The value chosen in the popup control.</summary>
        protected virtual object GetPopupValue(Control popup) { return EditValue; }

        public virtual void ShowPopup()
        {
            if (Properties.ReadOnly || !Enabled || IsPopupOpen) return;
            var q = new CancelEventArgs();
            if (!Properties.RaiseQueryPopUp(this)) return;
            QueryPopUp?.Invoke(this, q);
            if (q.Cancel) return;
            var content = CreatePopupControl();
            if (content == null) return;
            dropDown = new EditorDropDown { AutoSize = true, Padding = Padding.Empty };
            dropDown.Font = content.Font;
            var host = new ToolStripControlHost(content) { AutoSize = false, Margin = Padding.Empty, Padding = Padding.Empty };
            host.Size = content.Size;
            dropDown.Items.Add(host);
            // The handler is empty. When the drop-down closes by itself (for example, a click
            // outside it), CloseUp and Closed are not raised and no value is taken; IsPopupOpen
            // still turns false because it checks Visible. DevExpress raises CloseUp and Closed
            // whenever the popup closes.
            dropDown.Closed += (s, e) => { };
            Properties.RaisePopup(this);
            Popup?.Invoke(this, EventArgs.Empty);
            dropDown.Show(this, new Point(0, Height));
            content.Focus();
        }

        /// <summary>Closes the popup, taking its value when accept is true.</summary>
        protected void ClosePopup(Control content, bool accept)
        {
            object v = accept && content != null ? GetPopupValue(content) : EditValue;
            var e = new CloseUpEventArgs(v, accept);
            Properties.RaiseCloseUp(this, e);
            CloseUp?.Invoke(this, e);
            var d = dropDown; dropDown = null;
            d?.Close();
            if (e.AcceptValue) EditValue = e.Value;
            Closed?.Invoke(this, EventArgs.Empty);
            Focus();
        }
        public void ClosePopup() { ClosePopup(null, false); }

        protected override void InnerKeyDown(KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Down && e.Alt) || e.KeyCode == Keys.F4) { ShowPopup(); e.Handled = true; return; }
            base.InnerKeyDown(e);
        }

        /// <summary>The popup window. Mono's drop-down takes the keyboard while shown (Application.KeyboardCapture):
        /// its own arrow, Enter and Escape handling kept those keys from the list, and after Close() it keeps the
        /// keyboard when no menu item owns it, so keys typed after a pick never reached the editor. Here the keys
        /// go to the hosted control, and on closing its Escape handling (Dismiss) lets go of the keyboard.</summary>
        sealed class EditorDropDown : ToolStripDropDown
        {
            protected override bool ProcessDialogKey(Keys keyData) { return false; }
            protected override void OnClosed(ToolStripDropDownClosedEventArgs e)
            {
                base.OnClosed(e);
                base.ProcessDialogKey(Keys.Escape);
            }
        }
    }

    /// <summary>A drop-down list editor: Properties.Items, SelectedIndex/SelectedItem (the edit value when it is no item), EditValue = item.</summary>
    public class ComboBoxEdit : PopupBaseEdit
    {
        int lastIndex = -1;
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemComboBox(); }
        public new RepositoryItemComboBox Properties { get { return (RepositoryItemComboBox)base.Properties; } }

        public event EventHandler SelectedIndexChanged;
        public event EventHandler SelectedValueChanged;

        public int SelectedIndex
        {
            get { return Properties.Items.IndexOf(EditValue); }
            set { EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value] : null; }
        }
        public object SelectedItem
        {
            get { int i = SelectedIndex; return i >= 0 ? Properties.Items[i] : EditValue; }
            set { EditValue = value; }
        }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            CheckIndexChanged();
        }
        void CheckIndexChanged()
        {
            int i = SelectedIndex;
            if (i == lastIndex) return;
            lastIndex = i;
            Properties.RaiseSelectedIndexChanged(this, EventArgs.Empty);
            SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
            SelectedValueChanged?.Invoke(this, EventArgs.Empty);
        }
        protected override void OnPropertiesChanged() { base.OnPropertiesChanged(); if (IsHandleCreated) CheckIndexChanged(); }
        /// <summary>Showing the editor changes no selection: the index it has then raises no SelectedIndexChanged.</summary>
        protected override void OnHandleCreated(EventArgs e) { lastIndex = SelectedIndex; base.OnHandleCreated(e); }

        protected override object ParseText(string text)
        {
            int i = Properties.Items.IndexOf(text);
            return i >= 0 ? Properties.Items[i] : text;
        }
        public override string GetDisplayText(object value) { return value == null ? "" : base.GetDisplayText(value); }

        protected override Control CreatePopupControl()
        {
            var lb = new ListBox { IntegralHeight = false, BorderStyle = System.Windows.Forms.BorderStyle.None, Font = Font };
            foreach (var item in Properties.Items) lb.Items.Add(item ?? "");
            lb.Width = Math.Max(Width, 60);
            lb.Height = Math.Max(1, Math.Min(Properties.Items.Count, Properties.DropDownRows)) * lb.ItemHeight + 4;
            lb.SelectedIndex = SelectedIndex;
            lb.MouseClick += (s, e) => { if (lb.IndexFromPoint(e.Location) >= 0) ClosePopup(lb, true); };
            lb.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) ClosePopup(lb, true); else if (e.KeyCode == Keys.Escape) ClosePopup(lb, false); };
            return lb;
        }
        protected override object GetPopupValue(Control popup)
        {
            int i = ((ListBox)popup).SelectedIndex;
            return i >= 0 ? Properties.Items[i] : EditValue;
        }

        /// <summary>Up/Down step through the items (as the real list editor does).</summary>
        protected override void InnerKeyDown(KeyEventArgs e)
        {
            base.InnerKeyDown(e);
            if (e.Handled || Properties.ReadOnly || e.Modifiers != Keys.None || Properties.Items.Count == 0) return;
            if (e.KeyCode == Keys.Down) { SelectedIndex = Math.Min(SelectedIndex + 1, Properties.Items.Count - 1); e.Handled = true; }
            else if (e.KeyCode == Keys.Up) { SelectedIndex = Math.Max(SelectedIndex - 1, 0); e.Handled = true; }
        }
        /// <summary>With text editing off, a typed character picks the first item that starts with it.</summary>
        protected override void InnerKeyPress(KeyPressEventArgs e)
        {
            base.InnerKeyPress(e);
            if (e.Handled || char.IsControl(e.KeyChar) || Properties.TextEditStyle == TextEditStyles.Standard || Properties.ReadOnly) return;
            foreach (object item in Properties.Items)
                if (GetDisplayText(item).StartsWith(e.KeyChar.ToString(), StringComparison.CurrentCultureIgnoreCase)) { EditValue = item; break; }
            e.Handled = true;
        }
        protected override bool CanSpin { get { return false; } }
        protected override void InnerMouseWheel(MouseEventArgs e)
        {
            if (!Focused || Properties.ReadOnly || !Properties.AllowMouseWheel || Properties.Items.Count == 0) return;
            SelectedIndex = e.Delta < 0 ? Math.Min(SelectedIndex + 1, Properties.Items.Count - 1) : Math.Max(SelectedIndex - 1, 0);
        }
    }

    /// <summary>A look-up editor: shows DisplayMember of the DataSource row whose ValueMember equals EditValue.</summary>
    public class LookUpEditBase : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemLookUpEditBase(); }
        public new RepositoryItemLookUpEditBase Properties { get { return (RepositoryItemLookUpEditBase)base.Properties; } }
        public event ProcessNewValueEventHandler ProcessNewValue;

        protected override object ParseText(string text)
        {
            var key = Properties.GetKeyValueByDisplayText(text);
            if (key == null && text.Length > 0)
            {
                var e = new ProcessNewValueEventArgs(text);
                Properties.RaiseProcessNewValue(this, e);
                ProcessNewValue?.Invoke(this, e);
                if (e.Handled) key = Properties.GetKeyValueByDisplayText(Convert.ToString(e.DisplayValue));
            }
            return key;
        }
        public override string GetDisplayText(object value)
        {
            return Properties.GetDisplayText(value);
        }

        protected override Control CreatePopupControl()
        {
            var rows = Properties.GetRows();
            var lb = new ListBox { IntegralHeight = false, BorderStyle = System.Windows.Forms.BorderStyle.None, Font = Font };
            var cols = (Properties as RepositoryItemLookUpEdit)?.Columns;
            foreach (var r in rows)
            {
                string t;
                if (cols != null && cols.Count > 0)
                {
                    var parts = new System.Collections.Generic.List<string>();
                    foreach (LookUpColumnInfo c in cols) if (c.Visible) parts.Add(Convert.ToString(RepositoryItemLookUpEditBase.GetField(r, c.FieldName)));
                    t = string.Join("   ", parts);
                }
                else t = Convert.ToString(RepositoryItemLookUpEditBase.GetField(r, Properties.DisplayMember));
                lb.Items.Add(t);
            }
            lb.Width = Math.Max(Width, Properties.PopupWidth);
            lb.Height = Math.Max(1, Math.Min(rows.Count, Properties.DropDownRows)) * lb.ItemHeight + 4;
            lb.SelectedIndex = ItemIndex < lb.Items.Count ? ItemIndex : -1;
            lb.MouseClick += (s, e) => { if (lb.IndexFromPoint(e.Location) >= 0) ClosePopup(lb, true); };
            lb.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) ClosePopup(lb, true); else if (e.KeyCode == Keys.Escape) ClosePopup(lb, false); };
            return lb;
        }
        protected override object GetPopupValue(Control popup)
        {
            int i = ((ListBox)popup).SelectedIndex;
            return i >= 0 ? Properties.GetDataSourceValue(Properties.ValueMember, i) : EditValue;
        }

        /// <summary>The index in the data source of the row shown (-1 when none).</summary>
        public int ItemIndex
        {
            get { return EditValue == null ? -1 : Properties.GetDataSourceRowIndex(EditValue); }
            set { EditValue = Properties.GetDataSourceValue(Properties.ValueMember, value); }
        }
        public object GetSelectedDataRow() { int i = ItemIndex; return i < 0 ? null : Properties.GetRows()[i]; }
        public object GetColumnValue(string fieldName) { return Properties.GetDataSourceValue(fieldName, ItemIndex); }
        public object GetColumnValue(LookUpColumnInfo column) { return GetColumnValue(column.FieldName); }
        protected override bool CanSpin { get { return false; } }

        /// <summary>A data binding (DataBindings) takes hold when the editor is created, as WinForms binds; Mono would push its value at once.</summary>
        public override BindingContext BindingContext { get { return Created ? base.BindingContext : null; } set { base.BindingContext = value; } }
        protected override void OnCreateControl() { base.OnCreateControl(); if (DataBindings.Count > 0) OnBindingContextChanged(EventArgs.Empty); }
    }

    public class LookUpEdit : LookUpEditBase
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemLookUpEdit(); }
        public new RepositoryItemLookUpEdit Properties { get { return (RepositoryItemLookUpEdit)base.Properties; } }
    }

    /// <summary>A date editor: EditValue is a DateTime (or null), DateTime gives DateTime.MinValue when empty.</summary>
    public class DateEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemDateEdit(); }
        public new RepositoryItemDateEdit Properties { get { return (RepositoryItemDateEdit)base.Properties; } }

        public DateTime DateTime
        {
            get { return EditValue is DateTime d ? d : DateTime.MinValue; }
            set { EditValue = value; }
        }

        protected override object NormalizeValue(object value)
        {
            if (value is string s) return ParseDate(s);
            if (value is DateTime d && Properties.NullDate != DateTime.MinValue && d == Properties.NullDate) return null;
            return value;
        }

        object ParseDate(string s)
        {
            s = (s ?? "").Trim();
            if (s.Length == 0) return null;
            DateTime d;
            foreach (var f in new[] { Properties.Mask.EditMask, Properties.EditFormat.FormatString, Properties.DisplayFormat.FormatString })
                if (!string.IsNullOrEmpty(f) && f.Length > 1 && !f.Contains("{")
                    && DateTime.TryParseExact(s, f, CultureInfo.CurrentCulture, DateTimeStyles.AllowWhiteSpaces, out d)) return d;
            if (DateTime.TryParse(s, CultureInfo.CurrentCulture, DateTimeStyles.AllowWhiteSpaces, out d)) return d;
            return EditValue;
        }

        /// <summary>Typed text becomes the date when focus leaves (partial dates are not values).</summary>
        protected override void OnUserTextChanged() { OnTextChanged(EventArgs.Empty); }
        protected override void OnEditorLeave()
        {
            var v = ParseDate(innerControl.Text);
            SetEditValue(v, true);
            base.OnEditorLeave();
        }
        protected override void InnerKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) SetEditValue(ParseDate(innerControl.Text), true);
            if (e.KeyCode == Keys.Delete && Properties.TextEditStyle != TextEditStyles.Standard && !Properties.ReadOnly) { EditValue = null; e.Handled = true; return; }
            base.InnerKeyDown(e);
        }
        protected override bool CanSpin { get { return true; } }
        protected override void SpinValue(bool up)
        {
            if (EditValue is DateTime d) EditValue = d.AddDays(up ? 1 : -1);
        }

        protected override Control CreatePopupControl()
        {
            // Mono's calendar draws no day numbers at small font sizes, so the popup uses at least 11pt.
            var cal = new MonthCalendar { MaxSelectionCount = 1, Font = new Font(Font.FontFamily, Math.Max(Font.SizeInPoints, 11f)) };
            if (EditValue is DateTime d && d >= cal.MinDate && d <= cal.MaxDate) cal.SetDate(d);
            if (Properties.MinValue > cal.MinDate) cal.MinDate = Properties.MinValue;
            if (Properties.MaxValue > cal.MinDate && Properties.MaxValue > Properties.MinValue) cal.MaxDate = Properties.MaxValue;
            cal.DateSelected += (s, e) => ClosePopup(cal, true);
            cal.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) ClosePopup(cal, true); else if (e.KeyCode == Keys.Escape) ClosePopup(cal, false); };
            cal.Size = cal.PreferredSize;
            return cal;
        }
        protected override object GetPopupValue(Control popup)
        {
            var picked = ((MonthCalendar)popup).SelectionStart.Date;
            return EditValue is DateTime d ? picked + d.TimeOfDay : picked;
        }
    }

    /// <summary>A numeric editor with spin buttons: Value (decimal) = EditValue, kept within MinValue..MaxValue.</summary>
    public class BaseSpinEdit : ButtonEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemSpinEdit(); }
        public new RepositoryItemBaseSpinEdit Properties { get { return (RepositoryItemBaseSpinEdit)base.Properties; } }
        protected override bool CanSpin { get { return true; } }

        protected override bool ShowsButton(EditorButton b)
        {
            return b.Visible && !(b.Kind == ButtonPredefines.Ellipsis || b.Kind == ButtonPredefines.SpinUp || b.Kind == ButtonPredefines.SpinDown || b.Kind == ButtonPredefines.Combo);
        }

        public BaseSpinEdit()
        {
            var spin = new SpinButtons { Dock = DockStyle.Right, Width = 16 };
            spin.Spin += up => { Focus(); DoSpin(up); };
            Controls.Add(spin);
        }

        /// <summary>Two stacked arrow buttons: the upper half spins up, the lower down.</summary>
        class SpinButtons : Control
        {
            public event Action<bool> Spin;
            public SpinButtons() { SetStyle(ControlStyles.Selectable, false); }
            protected override void OnPaint(PaintEventArgs e)
            {
                int h = Height / 2;
                ControlPaint.DrawScrollButton(e.Graphics, 0, 0, Width, h, ScrollButton.Up, Enabled ? ButtonState.Normal : ButtonState.Inactive);
                ControlPaint.DrawScrollButton(e.Graphics, 0, h, Width, Height - h, ScrollButton.Down, Enabled ? ButtonState.Normal : ButtonState.Inactive);
            }
            /// <summary>
            /// A press gives one step, because holding the button down does not repeat. DevExpress
            /// spin buttons keep stepping while held.
            /// </summary>
            protected override void OnMouseDown(MouseEventArgs e) { base.OnMouseDown(e); if (e.Button == MouseButtons.Left) Spin?.Invoke(e.Y < Height / 2); }
        }
    }

    public class SpinEdit : BaseSpinEdit
    {
        public new RepositoryItemSpinEdit Properties { get { return (RepositoryItemSpinEdit)base.Properties; } }
        public SpinEdit() { base.EditValue = 0m; }

        public decimal Value
        {
            get { try { return EditValue == null || EditValue is DBNull ? 0 : Convert.ToDecimal(EditValue, CultureInfo.CurrentCulture); } catch (FormatException) { return 0; } }
            set { EditValue = value; }
        }

        protected override object NormalizeValue(object value)
        {
            if (value == null || value is DBNull) return value;
            decimal d;
            try { d = value is string s ? decimal.Parse(s, NumberStyles.Any, CultureInfo.CurrentCulture) : Convert.ToDecimal(value, CultureInfo.CurrentCulture); }
            catch (Exception) { return EditValue; }
            var p = Properties;
            if (!p.IsFloatValue) d = Math.Round(d);
            if (p.MaxValue != 0 || p.MinValue != 0) d = Math.Max(p.MinValue, Math.Min(p.MaxValue, d));
            return d;
        }
        protected override object ParseText(string text)
        {
            decimal d;
            if (text.Trim().Length == 0) return null;
            return decimal.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out d) ? (object)d : EditValue;
        }
        protected override void InnerKeyPress(KeyPressEventArgs e)
        {
            if (char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar)) return;
            var nf = CultureInfo.CurrentCulture.NumberFormat;
            string k = e.KeyChar.ToString();
            if (k == nf.NegativeSign || k == nf.NumberGroupSeparator || (k == nf.NumberDecimalSeparator && Properties.IsFloatValue)) return;
            e.Handled = true;
        }
        protected override void SpinValue(bool up) { Value = Value + (up ? Properties.Increment : -Properties.Increment); }
    }

    /// <summary>A numeric editor (the calculator popup is left out): Value (decimal) = EditValue.</summary>
    public class CalcEdit : PopupBaseEdit
    {
        /// <summary>
        /// The drop-down button opens nothing here. CreatePopupControl is not overridden, so
        /// ShowPopup stops at its null content after QueryPopUp has been raised. DevExpress
        /// CalcEdit drops down a calculator instead.
        /// </summary>
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemCalcEdit(); }
        public new RepositoryItemCalcEdit Properties { get { return (RepositoryItemCalcEdit)base.Properties; } }
        public decimal Value
        {
            get { try { return EditValue == null || EditValue is DBNull ? 0 : Convert.ToDecimal(EditValue, CultureInfo.CurrentCulture); } catch (FormatException) { return 0; } }
            set { EditValue = value; }
        }
        protected override object ParseText(string text)
        {
            decimal d;
            if (text.Trim().Length == 0) return null;
            return decimal.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out d) ? (object)d : EditValue;
        }
        protected override bool CanSpin { get { return true; } }
    }

    /// <summary>A multi-line text editor.</summary>
    public class MemoEdit : TextEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemMemoEdit(); }
        public new RepositoryItemMemoEdit Properties { get { return (RepositoryItemMemoEdit)base.Properties; } }
        protected override Size DefaultEditSize { get { return new Size(100, 96); } }
        public MemoEdit() { ((TextBox)innerControl).Multiline = true; }
        /// <summary>The multi-line box fills the editor (Mono's dock layout gives it one line's height once its window exists).</summary>
        protected override void OnLayout(LayoutEventArgs e) { base.OnLayout(e); innerControl.Bounds = ClientRectangle; }
        protected override void OnPropertiesChanged()
        {
            var tb = (TextBox)innerControl;
            tb.ScrollBars = Properties.ScrollBars;
            tb.WordWrap = Properties.WordWrap;
            tb.AcceptsReturn = Properties.AcceptsReturn;
            tb.AcceptsTab = Properties.AcceptsTab;
            base.OnPropertiesChanged();
        }
        protected override bool CanSpin { get { return false; } }
        public string[] Lines { get { return ((TextBox)innerControl).Lines; } set { Text = string.Join(Environment.NewLine, value ?? new string[0]); } }
    }

    /// <summary>A check box editor: Checked, CheckState, EditValue = ValueChecked / ValueUnchecked.</summary>
    [DefaultEvent("CheckedChanged")]
    public class CheckEdit : BaseEdit
    {
        CheckBox Box { get { return (CheckBox)innerControl; } }
        public CheckEdit()
        {
            base.EditValue = false;
            Box.CheckStateChanged += (s, e) => { if (updatingInner == 0) SetEditValue(ValueFromState(Box.CheckState), false); };
        }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemCheckEdit(); }
        protected override Control CreateInnerControl() { return new CheckBox { AutoCheck = true, UseVisualStyleBackColor = true }; }
        protected override Size DefaultEditSize { get { return new Size(75, 19); } }
        public new RepositoryItemCheckEdit Properties { get { return (RepositoryItemCheckEdit)base.Properties; } }

        public event EventHandler CheckedChanged;
        public event EventHandler CheckStateChanged;

        public bool Checked
        {
            get { return CheckState == CheckState.Checked; }
            set { CheckState = value ? CheckState.Checked : CheckState.Unchecked; }
        }
        public CheckState CheckState
        {
            get { return StateFromValue(EditValue); }
            set { EditValue = ValueFromState(value); }
        }

        object ValueFromState(CheckState s)
        {
            var p = Properties;
            return s == CheckState.Checked ? p.ValueChecked : s == CheckState.Unchecked ? p.ValueUnchecked : null;
        }
        CheckState StateFromValue(object v)
        {
            var p = Properties;
            if (RadioGroupItemCollection.ValuesEqual(v, p.ValueChecked)) return CheckState.Checked;
            if (RadioGroupItemCollection.ValuesEqual(v, p.ValueUnchecked)) return CheckState.Unchecked;
            if ((v == null || v is DBNull) && !p.AllowGrayed) return CheckState.Unchecked;
            return p.AllowGrayed ? CheckState.Indeterminate : CheckState.Unchecked;
        }

        protected override void UpdateDisplayText()
        {
            updatingInner++;
            try { Box.CheckState = StateFromValue(EditValue); }
            finally { updatingInner--; }
        }

        protected override void OnEditValueChanged()
        {
            UpdateDisplayText();
            if (Checked && Properties.RadioGroupIndex >= 0 && Parent != null)
                foreach (Control c in Parent.Controls)
                    if (c != this && c is CheckEdit o && o.Properties.RadioGroupIndex == Properties.RadioGroupIndex && o.Checked) o.Checked = false;
            Properties.RaiseCheckedChanged(this, EventArgs.Empty);
            CheckedChanged?.Invoke(this, EventArgs.Empty);
            CheckStateChanged?.Invoke(this, EventArgs.Empty);
            base.OnEditValueChanged();
        }

        /// <summary>A radio-style check edit (RadioGroupIndex set) is not unchecked by clicking it.</summary>
        protected override void OnPropertiesChanged()
        {
            Box.Text = Properties.Caption;
            Box.AutoCheck = !Properties.ReadOnly && !(Properties.RadioGroupIndex >= 0 && Checked);
            Box.CheckAlign = Properties.GlyphAlignment == HorzAlignment.Far ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft;
            Box.TextAlign = Properties.Appearance.TextOptions.ToContentAlignment();
            Box.ThreeState = Properties.AllowGrayed;
            base.OnPropertiesChanged();
        }

        protected override void ApplyAppearance()
        {
            var a = Properties.Appearance;
            Box.ForeColor = a.Options.UseForeColor ? a.ForeColor : Color.Empty;
            Box.BackColor = a.Options.UseBackColor ? a.BackColor : Color.Empty;
            if (a.Options.UseFont && a.Font != null) Font = a.Font;
        }

        public override string Text { get { return Properties.Caption; } set { Properties.Caption = value; } }
        public override string GetDisplayText(object value) { return Properties.Caption; }
        public void Toggle() { if (!Properties.ReadOnly) Checked = !Checked; }
    }

    /// <summary>A set of radio buttons built from Properties.Items; EditValue is the chosen item's Value.</summary>
    public class RadioGroup : BaseEdit
    {
        int lastIndex = -1;
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemRadioGroup(); }
        protected override Control CreateInnerControl() { return new Panel(); }
        public new RepositoryItemRadioGroup Properties { get { return (RepositoryItemRadioGroup)base.Properties; } }

        public event EventHandler SelectedIndexChanged;

        public int SelectedIndex
        {
            get { return Properties.Items.GetItemIndexByValue(EditValue); }
            set { EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value].Value : null; }
        }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            int i = SelectedIndex;
            if (i == lastIndex) return;
            lastIndex = i;
            Properties.RaiseSelectedIndexChanged(this, EventArgs.Empty);
            SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnPropertiesChanged() { BuildButtons(); base.OnPropertiesChanged(); }
        protected override void OnResize(EventArgs e) { base.OnResize(e); LayoutButtons(); }
        /// <summary>The wheel steps the selection of a focused group.</summary>
        protected override void InnerMouseWheel(MouseEventArgs e)
        {
            if (!ContainsFocus || Properties.ReadOnly || !Properties.AllowMouseWheel || Properties.Items.Count == 0) return;
            SelectedIndex = e.Delta < 0 ? Math.Min(SelectedIndex + 1, Properties.Items.Count - 1) : Math.Max(SelectedIndex - 1, 0);
        }

        void BuildButtons()
        {
            var panel = innerControl;
            panel.SuspendLayout();
            while (panel.Controls.Count > 0) panel.Controls[0].Dispose();
            for (int i = 0; i < Properties.Items.Count; i++)
            {
                var item = Properties.Items[i];
                int index = i;
                var rb = new RadioButton { Text = item.Description, Enabled = item.Enabled, AutoCheck = false, Tag = item, UseVisualStyleBackColor = true };
                rb.Click += (s, e) => { if (!Properties.ReadOnly) SelectedIndex = index; };
                rb.KeyDown += (s, e) =>
                {
                    if (Properties.ReadOnly) return;
                    if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Right) SelectedIndex = Math.Min(SelectedIndex + 1, Properties.Items.Count - 1);
                    else if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Left) SelectedIndex = Math.Max(SelectedIndex - 1, 0);
                };
                HookInner(rb);
                panel.Controls.Add(rb);
            }
            panel.ResumeLayout();
            LayoutButtons();
            UpdateDisplayText();
        }

        /// <summary>Items go in Properties.Columns columns; with none set, one row if the group is short, else one column.</summary>
        void LayoutButtons()
        {
            var panel = innerControl;
            int n = panel.Controls.Count;
            if (n == 0) return;
            int rowH = Math.Max(Font.Height + 6, 20);
            int cols = Properties.Columns > 0 ? Properties.Columns : (panel.Height >= n * rowH ? 1 : n);
            int rows = (n + cols - 1) / cols;
            int w = Math.Max(1, panel.ClientSize.Width / cols);
            int h = Math.Max(rowH, panel.ClientSize.Height / Math.Max(1, rows));
            for (int i = 0; i < n; i++)
                panel.Controls[i].SetBounds((i % cols) * w + 2, (i / cols) * h + Math.Max(0, (h - rowH) / 2), w - 2, rowH);
        }

        protected override void UpdateDisplayText()
        {
            int sel = SelectedIndex;
            for (int i = 0; i < innerControl.Controls.Count; i++)
            {
                var rb = (RadioButton)innerControl.Controls[i];
                rb.Checked = i == sel;
                rb.TabStop = i == sel || (sel < 0 && i == 0);
            }
        }
        public override string Text { get { return Properties.GetDisplayText(EditValue); } set { base.Text = value; } }
    }

    /// <summary>An image editor on a PictureBox: EditValue is the image (or its bytes).</summary>
    public class PictureEdit : BaseEdit
    {
        PictureBox Box { get { return (PictureBox)innerControl; } }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemPictureEdit(); }
        /// <summary>
        /// Only the PictureBox is hosted, so there is no context menu to load, save, cut, copy or
        /// paste the image, as DevExpress PictureEdit offers. The image changes only through
        /// EditValue or Image.
        /// </summary>
        protected override Control CreateInnerControl() { return new PictureBox(); }
        public new RepositoryItemPictureEdit Properties { get { return (RepositoryItemPictureEdit)base.Properties; } }
        protected override Size DefaultEditSize { get { return new Size(100, 96); } }

        public Image Image
        {
            get { return Box.Image; }
            set { EditValue = value; }
        }
        protected override void UpdateDisplayText()
        {
            var v = EditValue;
            if (v is Image img) Box.Image = img;
            else if (v is byte[] b && b.Length > 0)
            {
                try { Box.Image = Image.FromStream(new MemoryStream(b)); } catch (ArgumentException) { Box.Image = null; }
            }
            else Box.Image = null;
        }
        protected override void OnPropertiesChanged()
        {
            switch (Properties.SizeMode)
            {
                case PictureSizeMode.Clip: Box.SizeMode = PictureBoxSizeMode.Normal; break;
                case PictureSizeMode.Zoom: Box.SizeMode = PictureBoxSizeMode.Zoom; break;
                case PictureSizeMode.Squeeze:
                    Box.SizeMode = Box.Image != null && (Box.Image.Width > Width || Box.Image.Height > Height) ? PictureBoxSizeMode.Zoom : PictureBoxSizeMode.CenterImage; break;
                default: Box.SizeMode = PictureBoxSizeMode.StretchImage; break;
            }
            Box.BorderStyle = Properties.BorderStyle == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
            base.OnPropertiesChanged();
        }
        public override string Text { get { return ""; } set { } }
    }

    /// <summary>A progress bar: Position = EditValue within Properties.Minimum..Maximum.</summary>
    public class ProgressBarControl : BaseEdit
    {
        ProgressBar Bar { get { return (ProgressBar)innerControl; } }
        public ProgressBarControl() { base.EditValue = 0; }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemProgressBar(); }
        protected override Control CreateInnerControl() { return new ProgressBar(); }
        public new RepositoryItemProgressBar Properties { get { return (RepositoryItemProgressBar)base.Properties; } }
        protected override Size DefaultEditSize { get { return new Size(100, 18); } }

        public int Position
        {
            get { return Convert.ToInt32(EditValue ?? 0); }
            set { EditValue = Math.Max(Properties.Minimum, Math.Min(Properties.Maximum, value)); }
        }
        public void Increment(int value) { Position += value; }
        protected override void UpdateDisplayText()
        {
            Bar.Minimum = Math.Min(Properties.Minimum, Properties.Maximum);
            Bar.Maximum = Properties.Maximum;
            Bar.Value = Math.Max(Bar.Minimum, Math.Min(Bar.Maximum, Position));
            Bar.Refresh();
        }
        public override string Text { get { return Properties.PercentView && Properties.Maximum > Properties.Minimum ? (100 * (Position - Properties.Minimum) / (Properties.Maximum - Properties.Minimum)) + "%" : Position.ToString(); } set { } }
    }

    /// <summary>A progress bar that runs continuously (marquee style).</summary>
    public class MarqueeProgressBarControl : BaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemMarqueeProgressBar(); }
        /// <summary>
        /// The animation speed is fixed at 100, and no Properties setting ever reaches the bar
        /// because OnPropertiesChanged is not overridden. DevExpress takes the speed from
        /// Properties.MarqueeAnimationSpeed and can stop the animation through Properties.
        /// </summary>
        protected override Control CreateInnerControl() { return new ProgressBar { Style = ProgressBarStyle.Marquee, MarqueeAnimationSpeed = 100 }; }
        public new RepositoryItemMarqueeProgressBar Properties { get { return (RepositoryItemMarqueeProgressBar)base.Properties; } }
        protected override Size DefaultEditSize { get { return new Size(100, 18); } }
        public override string Text { get { return base.EditValue as string ?? ""; } set { EditValue = value; } }
    }
}
