// Stand-in for DevExpress (namespaces DevExpress.XtraEditors, DevExpress.XtraEditors.DXErrorProvider):
// panels, group boxes, labels, buttons, list boxes, forms and the message box, each on its WinForms
// counterpart (Panel, GroupBox, Label, Button, ListBox, CheckedListBox, Form, MessageBox). Appearance
// settings are kept and their colours/font/alignment put on the control.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Puts DevExpress editor and container classes on their WinForms counterparts. An
    /// AppearanceObject's Changed event copies its enabled colours, font and alignment onto the
    /// control. Border styles, look and feel, caption appearance and other DevExpress-only settings
    /// are mostly just stored.
    /// </summary>
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }
    public enum ImageLocation { Default, TopCenter, TopLeft, TopRight, MiddleCenter, MiddleLeft, MiddleRight, BottomCenter, BottomLeft, BottomRight }

    /// <summary>Shared by the panels: Appearance (back colour with optional gradient to BackColor2) and look and feel.</summary>
    static class PanelPainter
    {
        public static void PaintBackground(Control c, AppearanceObject a, PaintEventArgs e)
        {
            if (a.Options.UseBackColor && !a.BackColor2.IsEmpty && c.ClientRectangle.Width > 0 && c.ClientRectangle.Height > 0)
                using (var b = new LinearGradientBrush(c.ClientRectangle, a.BackColor, a.BackColor2, a.GradientMode))
                    e.Graphics.FillRectangle(b, c.ClientRectangle);
        }
    }

    /// <summary>A scrollable panel (AutoScroll on) with appearance settings.</summary>
    public class XtraScrollableControl : Panel
    {
        public XtraScrollableControl()
        {
            AutoScroll = true;
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) => ApplyAppearance();
            SetStyle(ControlStyles.ResizeRedraw, true);
        }
        public AppearanceObject Appearance { get; private set; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel { Style = LookAndFeelStyle.Skin };
        protected virtual void ApplyAppearance()
        {
            if (Appearance.Options.UseBackColor && !Appearance.BackColor.IsEmpty) base.BackColor = Appearance.BackColor;
            if (Appearance.Options.UseForeColor && !Appearance.ForeColor.IsEmpty) base.ForeColor = Appearance.ForeColor;
            if (Appearance.Options.UseFont && Appearance.Font != null) base.Font = Appearance.Font;
            Invalidate();
        }
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
            PanelPainter.PaintBackground(this, Appearance, e);
        }
    }

    /// <summary>A panel with DevExpress border styles; not scrolling unless AutoScroll is set.</summary>
    public class PanelControl : XtraScrollableControl, ISupportInitialize
    {
        BorderStyles borderStyle = BorderStyles.Default;
        public PanelControl()
        {
            AutoScroll = false;
            base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        }
        public new BorderStyles BorderStyle
        {
            get { return borderStyle; }
            set
            {
                borderStyle = value;
                base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None
                    : value == BorderStyles.Style3D ? System.Windows.Forms.BorderStyle.Fixed3D : System.Windows.Forms.BorderStyle.FixedSingle;
            }
        }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A captioned group box; AppearanceCaption styles the caption.</summary>
    public class GroupControl : GroupBox, ISupportInitialize
    {
        public GroupControl()
        {
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
            AppearanceCaption = new AppearanceObject();
        }
        public AppearanceObject Appearance { get; private set; }
        public AppearanceObject AppearanceCaption { get; private set; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        /// <summary>
        /// ShowCaption and AppearanceCaption are only stored here, so the caption always shows in
        /// GroupBox style; DevExpress hides the caption when ShowCaption is false.
        /// </summary>
        public bool ShowCaption { get; set; } = true;
        public BorderStyles BorderStyle { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public enum Locations { Default, Top, Bottom, Left, Right }

    /// <summary>A label; Appearance font/colours/alignment apply to the text.</summary>
    public class LabelControl : Label
    {
        LabelAutoSizeMode autoSizeMode;
        public LabelControl()
        {
            AutoSize = true;
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) => ApplyAppearance();
        }
        public AppearanceObject Appearance { get; private set; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        /// <summary>
        /// Stored only: the label draws no border, unlike the DevExpress LabelControl.
        /// </summary>
        public BorderStyles BorderStyle { get; set; }
        public LabelAutoSizeMode AutoSizeMode
        {
            get { return autoSizeMode; }
            set
            {
                autoSizeMode = value;
                AutoSize = value == LabelAutoSizeMode.Default || value == LabelAutoSizeMode.Horizontal;
                if (value == LabelAutoSizeMode.Vertical) MaximumSize = new Size(Width, 0);
            }
        }
        void ApplyAppearance()
        {
            Appearance.ApplyTo(this);
            if (Appearance.Options.UseTextOptions || Appearance.TextOptions.HAlignment != HorzAlignment.Default)
                TextAlign = Appearance.TextOptions.ToContentAlignment();
        }
    }

    /// <summary>Base of styled controls (buttons): Appearance applied to the button.</summary>
    public class BaseStyleControl : Button
    {
        public BaseStyleControl()
        {
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) => ApplyAppearance();
        }
        public AppearanceObject Appearance { get; private set; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        bool ownForeColor, ownBackColor;
        /// <summary>The colours are the button's own (its Appearance, ForeColor, BackColor), never its parent's.</summary>
        public override Color ForeColor
        {
            get { return ownForeColor ? base.ForeColor : SystemColors.ControlText; }
            set { ownForeColor = !value.IsEmpty; base.ForeColor = value; }
        }
        public override Color BackColor
        {
            get { return ownBackColor ? base.BackColor : SystemColors.Control; }
            set { ownBackColor = !value.IsEmpty; base.BackColor = value; }
        }
        protected virtual void ApplyAppearance()
        {
            Appearance.ApplyTo(this);
            if (Appearance.Options.UseBackColor) UseVisualStyleBackColor = false;
            if (Appearance.Options.UseTextOptions) TextAlign = Appearance.TextOptions.ToContentAlignment();
        }
    }

    public class BaseButton : BaseStyleControl
    {
        bool allowFocus = true;
        /// <summary>
        /// ButtonStyle is only stored, so the button keeps its WinForms look.
        /// </summary>
        public BorderStyles ButtonStyle { get; set; }
        public bool AllowFocus
        {
            get { return allowFocus; }
            set { allowFocus = value; SetStyle(ControlStyles.Selectable, value); TabStop = value; }
        }
        /// <summary>
        /// ToolTip is only stored, and no tooltip appears on hover, unlike the DevExpress button.
        /// </summary>
        public string ToolTip { get; set; } = "";
    }

    /// <summary>A push button.</summary>
    public class SimpleButton : BaseButton
    {
        ImageLocation imageLocation;
        public ImageLocation ImageLocation
        {
            get { return imageLocation; }
            set
            {
                imageLocation = value;
                switch (value)
                {
                    case ImageLocation.TopCenter: ImageAlign = ContentAlignment.TopCenter; TextImageRelation = TextImageRelation.ImageAboveText; break;
                    case ImageLocation.MiddleRight: ImageAlign = ContentAlignment.MiddleRight; TextImageRelation = TextImageRelation.TextBeforeImage; break;
                    case ImageLocation.MiddleCenter: ImageAlign = ContentAlignment.MiddleCenter; break;
                    // Values other than TopCenter, MiddleRight and MiddleCenter, such as
                    // BottomCenter, all place the image at the middle left, unlike DevExpress,
                    // which puts the image at the named location.
                    default: ImageAlign = ContentAlignment.MiddleLeft; TextImageRelation = TextImageRelation.ImageBeforeText; break;
                }
            }
        }

        /// <summary>
        /// As on Windows, the button's DialogResult is the form's before the Click handlers run and
        /// a modal form closes only after them, so a handler's DialogResult = None keeps it open.
        /// Mono's Form closes as soon as its DialogResult is set, so the value goes into its field.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            Form form = FindForm();
            var formResult = typeof(Form).GetField("dialog_result", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            DialogResult result = DialogResult;
            if (form == null || !form.Modal || result == DialogResult.None || formResult == null) { base.OnClick(e); return; }
            formResult.SetValue(form, result);
            DialogResult = DialogResult.None;
            try { base.OnClick(e); }
            finally { DialogResult = result; }
            if (form.DialogResult != DialogResult.None) form.DialogResult = form.DialogResult;
        }
    }

    /// <summary>A list box (items, selection, data binding as the WinForms ListBox).</summary>
    public class BaseListBoxControl : ListBox
    {
        public BaseListBoxControl()
        {
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
            IntegralHeight = false;
        }
        public AppearanceObject Appearance { get; private set; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        /// <summary>
        /// Stored only: the list keeps its WinForms border.
        /// </summary>
        public BorderStyles BorderStyle { get; set; }
        public object GetItemValue(int index)
        {
            if (index < 0 || index >= Items.Count) return null;
            return FilterItemOnProperty(Items[index], ValueMember);
        }
        /// <summary>The text shown for the item at an index; "" when there is none.</summary>
        public string GetItemText(int index) => index >= 0 && index < Items.Count ? GetItemText(Items[index]) : "";
    }

    public class ListBoxControl : BaseListBoxControl, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A list of check boxes; ItemCheck reports the item and its new state after the item has
    /// changed (the WinForms event comes before the change), whether by mouse, space key or code.</summary>
    public class CheckedListBoxControl : CheckedListBox, ISupportInitialize
    {
        int changedIndex = -1;
        public CheckedListBoxControl()
        {
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
            IntegralHeight = false;
            base.ItemCheck += (s, e) => changedIndex = e.Index;
        }
        void RaiseItemCheck()
        {
            int i = changedIndex; changedIndex = -1;
            if (i >= 0 && i < Items.Count) ItemCheck?.Invoke(this, new Controls.ItemCheckEventArgs(i, GetItemCheckState(i)));
        }
        public new void SetItemChecked(int index, bool value) { SetItemCheckState(index, value ? CheckState.Checked : CheckState.Unchecked); }
        public new void SetItemCheckState(int index, CheckState value) { base.SetItemCheckState(index, value); RaiseItemCheck(); }
        protected override void OnMouseUp(MouseEventArgs e) { base.OnMouseUp(e); RaiseItemCheck(); }
        protected override void OnKeyPress(KeyPressEventArgs e) { base.OnKeyPress(e); RaiseItemCheck(); }
        public AppearanceObject Appearance { get; private set; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public new event Controls.ItemCheckEventHandler ItemCheck;
        /// <summary>The text shown for the item at an index.</summary>
        public object GetDisplayItemValue(int index) { return index >= 0 && index < Items.Count ? GetItemText(Items[index]) : null; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A form with look-and-feel settings.</summary>
    public class XtraForm : Form
    {
        /// <summary>
        /// These are only stored, so the form keeps the standard WinForms frame and colours rather
        /// than a DevExpress skin.
        /// </summary>
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    /// <summary>The message box (shown with System.Windows.Forms.MessageBox).</summary>
    public static class XtraMessageBox
    {
        public static DialogResult Show(string text) { return MessageBox.Show(text); }
        public static DialogResult Show(string text, string caption) { return MessageBox.Show(text, caption); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) { return MessageBox.Show(text, caption, buttons); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return MessageBox.Show(text, caption, buttons, icon); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) { return MessageBox.Show(text, caption, buttons, icon, defaultButton); }
        public static DialogResult Show(IWin32Window owner, string text) { return MessageBox.Show(owner, text); }
        public static DialogResult Show(IWin32Window owner, string text, string caption) { return MessageBox.Show(owner, text, caption); }
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons) { return MessageBox.Show(owner, text, caption, buttons); }
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return MessageBox.Show(owner, text, caption, buttons, icon); }
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) { return MessageBox.Show(owner, text, caption, buttons, icon, defaultButton); }
        /// <summary>
        /// The look-and-feel argument is ignored, so the box always appears as a plain system
        /// message box.
        /// </summary>
        public static DialogResult Show(UserLookAndFeel lookAndFeel, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return MessageBox.Show(text, caption, buttons, icon); }
    }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public enum ErrorType { None, Default, Information, Warning, Critical, User1, User2, User3, User4, User5, User6, User7, User8, User9 }

    /// <summary>An error provider (icons beside controls) on System.Windows.Forms.ErrorProvider.</summary>
    public class DXErrorProvider : ErrorProvider
    {
        public DXErrorProvider() { }
        public DXErrorProvider(IContainer container) : base(container) { }
        public DXErrorProvider(ContainerControl parent) : base(parent) { }
        readonly System.Collections.Generic.HashSet<Control> withErrors = new System.Collections.Generic.HashSet<Control>();
        /// <summary>
        /// The error type is ignored: every type, including Information and Warning, shows the same
        /// ErrorProvider icon, where DevExpress shows a different icon for each type.
        /// </summary>
        public void SetError(Control control, string text, ErrorType type)
        {
            base.SetError(control, text);
            if (string.IsNullOrEmpty(text)) withErrors.Remove(control); else withErrors.Add(control);
        }
        public new void SetError(Control control, string text) { SetError(control, text, ErrorType.Default); }
    }
}
