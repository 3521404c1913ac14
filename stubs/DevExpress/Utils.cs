// Stand-in for DevExpress (namespaces DevExpress.Utils, DevExpress.Utils.Menu, DevExpress.Utils.WXPaint,
// DevExpress.Data): format descriptions, appearance settings (kept values, mapped onto the WinForms
// control where simple), image collections, menu items and the shared enums the code names.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    /// <summary>
    /// Holds DevExpress-style settings as plain values and does no painting of its own. FormatInfo
    /// turns values into text with .NET format strings, first parsing a string to decimal or
    /// DateTime when the format is numeric or date. AppearanceObject keeps a font, colours and text
    /// options. The Options and TextOptions objects it creates call back into its OnChanged through
    /// their internal delegate. Setting a font or a non-empty colour also turns on the matching Use
    /// flag, so that ApplyTo copies it onto a WinForms control. ImageCollection wraps a 32-bit
    /// WinForms ImageList, and the menu classes build ToolStrip items, with a separator for each
    /// BeginGroup, when a popup is shown.
    /// </summary>
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum DefaultBoolean { True, False, Default }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum Trimming { Default, None, Character, Word, EllipsisCharacter, EllipsisWord, EllipsisPath }

    /// <summary>How a value is turned into display text (FormatType + FormatString).</summary>
    public class FormatInfo
    {
        FormatType formatType;
        string formatString = "";
        public event EventHandler Changed;
        public FormatType FormatType { get { return formatType; } set { formatType = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public string FormatString { get { return formatString; } set { formatString = value ?? ""; Changed?.Invoke(this, EventArgs.Empty); } }
        public IFormatProvider Format { get; set; }
        public bool IsEmpty { get { return formatType == FormatType.None && formatString.Length == 0; } }
        public void Reset() { formatType = FormatType.None; formatString = ""; }

        public virtual string GetDisplayText(object value)
        {
            if (value == null || value is DBNull) return "";
            if (formatString.Length == 0 || formatType == FormatType.None) return Convert.ToString(value, CultureInfo.CurrentCulture);
            object v = value;
            if (formatType == FormatType.Numeric && v is string s)
            {
                decimal d;
                if (!decimal.TryParse(s, NumberStyles.Any, CultureInfo.CurrentCulture, out d)) return s;
                v = d;
            }
            else if (formatType == FormatType.DateTime && v is string ds)
            {
                DateTime dt;
                if (!DateTime.TryParse(ds, out dt)) return ds;
                v = dt;
            }
            try
            {
                if (formatString.Contains("{")) return string.Format(Format ?? CultureInfo.CurrentCulture, formatString, v);
                if (v is IFormattable f) return f.ToString(formatString, Format ?? CultureInfo.CurrentCulture);
            }
            catch (FormatException) { }
            return Convert.ToString(v, CultureInfo.CurrentCulture);
        }
    }

    public class AppearanceOptions
    {
        internal Action changed;
        bool useFont, useForeColor, useBackColor, useTextOptions, useBorderColor, useImage;
        void Set(ref bool f, bool v) { f = v; changed?.Invoke(); }
        public bool UseFont { get { return useFont; } set { Set(ref useFont, value); } }
        public bool UseForeColor { get { return useForeColor; } set { Set(ref useForeColor, value); } }
        public bool UseBackColor { get { return useBackColor; } set { Set(ref useBackColor, value); } }
        public bool UseTextOptions { get { return useTextOptions; } set { Set(ref useTextOptions, value); } }
        public bool UseBorderColor { get { return useBorderColor; } set { Set(ref useBorderColor, value); } }
        public bool UseImage { get { return useImage; } set { Set(ref useImage, value); } }
    }

    public class TextOptions
    {
        internal Action changed;
        HorzAlignment h; VertAlignment v; WordWrap w; Trimming t;
        public HorzAlignment HAlignment { get { return h; } set { h = value; changed?.Invoke(); } }
        public VertAlignment VAlignment { get { return v; } set { v = value; changed?.Invoke(); } }
        public WordWrap WordWrap { get { return w; } set { w = value; changed?.Invoke(); } }
        public Trimming Trimming { get { return t; } set { t = value; changed?.Invoke(); } }

        /// <summary>The ContentAlignment matching these options (Near/Default → left, middle row unless set).</summary>
        public ContentAlignment ToContentAlignment()
        {
            int col = h == HorzAlignment.Center ? 1 : h == HorzAlignment.Far ? 2 : 0;
            int row = v == VertAlignment.Top ? 0 : v == VertAlignment.Bottom ? 2 : 1;
            return (ContentAlignment)(1 << (row * 4 + col));
        }
        public HorizontalAlignment ToHorizontalAlignment()
        {
            return h == HorzAlignment.Center ? HorizontalAlignment.Center : h == HorzAlignment.Far ? HorizontalAlignment.Right : HorizontalAlignment.Left;
        }
    }

    /// <summary>Kept colours, font and text options; Changed lets the owning control apply them.</summary>
    public class AppearanceObject
    {
        Font font; Color foreColor, backColor, backColor2, borderColor;
        public event EventHandler Changed;
        public AppearanceObject()
        {
            Options = new AppearanceOptions { changed = OnChanged };
            TextOptions = new TextOptions { changed = OnChanged };
        }
        public AppearanceObject(string name) : this() { Name = name; }
        protected void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }
        public string Name { get; set; }
        public Font Font { get { return font; } set { font = value; if (value != null) Options.UseFont = true; else OnChanged(); } }
        public Color ForeColor { get { return foreColor; } set { foreColor = value; if (!value.IsEmpty) Options.UseForeColor = true; else OnChanged(); } }
        public Color BackColor { get { return backColor; } set { backColor = value; if (!value.IsEmpty) Options.UseBackColor = true; else OnChanged(); } }
        public Color BackColor2 { get { return backColor2; } set { backColor2 = value; OnChanged(); } }
        public Color BorderColor { get { return borderColor; } set { borderColor = value; if (!value.IsEmpty) Options.UseBorderColor = true; else OnChanged(); } }
        public System.Drawing.Drawing2D.LinearGradientMode GradientMode { get; set; }
        public Image Image { get; set; }
        public ContentAlignment ImageAlign { get; set; }
        public AppearanceOptions Options { get; private set; }
        public TextOptions TextOptions { get; private set; }
        public void Reset()
        {
            font = null; foreColor = backColor = backColor2 = borderColor = Color.Empty;
            Options = new AppearanceOptions { changed = OnChanged };
            TextOptions = new TextOptions { changed = OnChanged };
            OnChanged();
        }
        public void Assign(AppearanceObject other)
        {
            if (other == null) return;
            // Only the font and colours are copied; Options, TextOptions, Image, ImageAlign and
            // GradientMode keep their old values, whereas DevExpress's Assign copies all the
            // appearance settings of the source.
            font = other.font; foreColor = other.foreColor; backColor = other.backColor; backColor2 = other.backColor2; borderColor = other.borderColor;
            OnChanged();
        }

        /// <summary>Puts the set font/colours onto a control.</summary>
        public void ApplyTo(Control c)
        {
            if (c == null) return;
            if (font != null && Options.UseFont) c.Font = font;
            if (!foreColor.IsEmpty && Options.UseForeColor) c.ForeColor = foreColor;
            if (!backColor.IsEmpty && Options.UseBackColor) c.BackColor = backColor;
        }
    }

    /// <summary>The images of an ImageCollection as the designer stores them.</summary>
    public class ImageCollectionStreamer
    {
        public ImageCollectionStreamer(ImageCollection owner) { Owner = owner; }
        public ImageCollection Owner { get; private set; }
        public object Data { get; set; }
    }

    public class ImageCollection : Component, ISupportInitialize
    {
        readonly ImageList list = new ImageList { ColorDepth = ColorDepth.Depth32Bit };
        public ImageCollection() { }
        public ImageCollection(IContainer container) { container?.Add(this); }
        public Size ImageSize { get { return list.ImageSize; } set { list.ImageSize = value; } }
        public ImageCollectionImages Images { get { return new ImageCollectionImages(list); } }
        /// <summary>
        /// Setting this only stores the streamer and loads no images from it, whereas DevExpress
        /// fills the collection's images from the designer's stream.
        /// </summary>
        public ImageCollectionStreamer ImageStream { get; set; }
        public Color TransparentColor { get { return list.TransparentColor; } set { list.TransparentColor = value; } }
        public int Count { get { return list.Images.Count; } }
        public Image this[int index] { get { return list.Images[index]; } }
        public void Clear() { list.Images.Clear(); }
        /// <summary>The WinForms ImageList holding the same images (for controls that take one).</summary>
        public ImageList ImageList { get { return list; } }
        public void BeginInit() { }
        public void EndInit() { }
        protected override void Dispose(bool disposing) { if (disposing) list.Dispose(); base.Dispose(disposing); }
    }

    /// <summary>
    /// The images of an ImageCollection with their key names. The images come from the collection's
    /// stream; a key named for a position the stream did not fill gets a blank image, so that the
    /// position exists.
    /// </summary>
    public class ImageCollectionImages
    {
        readonly ImageList list;
        public ImageCollectionImages(ImageList list) { this.list = list; }
        public int Count { get { return list.Images.Count; } }
        public Image this[int index] { get { return list.Images[index]; } }
        public Image this[string key] { get { return list.Images[key]; } }
        public void Add(Image image) { list.Images.Add(image); }
        public void Add(Image image, string key) { list.Images.Add(key, image); }
        public void Clear() { list.Images.Clear(); }
        public void SetKeyName(int index, string name)
        {
            while (list.Images.Count <= index) list.Images.Add(new Bitmap(list.ImageSize.Width, list.ImageSize.Height));
            list.Images.SetKeyName(index, name);
        }
    }

    public class DXMouseEventArgs : MouseEventArgs
    {
        public DXMouseEventArgs(MouseButtons buttons, int clicks, int x, int y, int delta) : base(buttons, clicks, x, y, delta) { }
        public bool Handled { get; set; }
        public static DXMouseEventArgs GetMouseArgs(MouseEventArgs e)
        {
            return e as DXMouseEventArgs ?? new DXMouseEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta);
        }
    }

    public class KeyShortcut
    {
        public static readonly KeyShortcut Empty = new KeyShortcut(Keys.None);
        public KeyShortcut(Keys key) { Key = key; }
        public Keys Key { get; private set; }
        public override string ToString() { return Key == Keys.None ? "" : new KeysConverter().ConvertToString(Key); }
    }

}

namespace DevExpress.Utils.WXPaint
{
    /// <summary>Setting only: whether Windows XP theme colours are used.</summary>
    public class WXPPainter
    {
        public static WXPPainter Default { get; } = new WXPPainter();
        public DefaultBoolean UseWindowsXPThemeColors { get; set; }
    }
}

namespace DevExpress.Utils.Menu
{
    public class DXMenuItem
    {
        public DXMenuItem() { }
        public DXMenuItem(string caption) { Caption = caption; }
        public DXMenuItem(string caption, EventHandler click) : this(caption) { if (click != null) Click += click; }
        public DXMenuItem(string caption, EventHandler click, Image image) : this(caption, click) { Image = image; }
        public string Caption { get; set; }
        public Image Image { get; set; }
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public bool BeginGroup { get; set; }
        public object Tag { get; set; }
        public event EventHandler Click;
        public void OnClick() { Click?.Invoke(this, EventArgs.Empty); }

        internal virtual ToolStripItem ToToolStripItem()
        {
            var t = new ToolStripMenuItem(Caption, Image) { Enabled = Enabled, Visible = Visible, Tag = Tag };
            t.Click += (s, e) => OnClick();
            return t;
        }
    }

    public class DXMenuItemCollection : List<DXMenuItem>
    {
        public new DXMenuItem Add(DXMenuItem item) { base.Add(item); return item; }
    }

    public class DXSubMenuItem : DXMenuItem
    {
        public DXSubMenuItem() { }
        public DXSubMenuItem(string caption) : base(caption) { }
        public DXMenuItemCollection Items { get; } = new DXMenuItemCollection();
        internal override ToolStripItem ToToolStripItem()
        {
            var t = (ToolStripMenuItem)base.ToToolStripItem();
            foreach (var i in Items) { if (i.BeginGroup) t.DropDownItems.Add(new ToolStripSeparator()); t.DropDownItems.Add(i.ToToolStripItem()); }
            return t;
        }
    }

    public class DXPopupMenu : DXSubMenuItem
    {
        public DXPopupMenu() { }
        /// <summary>Shows the items as a context menu at a point of a control.</summary>
        public void ShowPopup(Control control, Point pt)
        {
            var cms = new ContextMenuStrip();
            foreach (var i in Items) { if (i.BeginGroup) cms.Items.Add(new ToolStripSeparator()); cms.Items.Add(i.ToToolStripItem()); }
            cms.Show(control, pt);
        }
    }
}

namespace DevExpress.Data
{
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }
    public enum ColumnSortOrder { None, Ascending, Descending }
}
