// Stand-in for DevExpress (namespace DevExpress.XtraBars): menus and toolbars. A BarManager builds, for
// each Bar, a MenuStrip (main menu), StatusStrip (status bar) or ToolStrip inside the BarDockControl of
// the bar's side; bar items become strip items (sub items drop-downs, check items checkable) that follow
// the item's Caption, Enabled, Visibility and Checked, and a click raises ItemClick on the item and the
// manager. PopupMenu shows the same items as a context menu.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }
    [Flags] public enum BarCanDockStyle { None = 0, Floating = 1, Left = 2, Top = 4, Right = 8, Bottom = 16, Standalone = 32, All = 63 }
    public enum BarItemLinkAlignment { Default, Left, Right }
    [Flags] public enum BarLinkUserDefines { None = 0, Caption = 1, Glyph = 2, PaintStyle = 4, Width = 8, KeyTip = 16 }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; private set; }
        public BarItemLink Link { get; private set; }
    }
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    /// <summary>A command of a menu or toolbar.</summary>
    public class BarItem : Component
    {
        string caption = "";
        bool enabled = true;
        BarItemVisibility visibility = BarItemVisibility.Always;
        internal readonly List<ToolStripItem> shown = new List<ToolStripItem>();

        public string Name { get; set; }
        public int Id { get; set; }
        public string Caption { get { return caption; } set { caption = value ?? ""; Update(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; Update(); } }
        public BarItemVisibility Visibility { get { return visibility; } set { visibility = value; Update(); } }
        public int ImageIndex { get; set; } = -1;
        /// <summary>
        /// ImageIndexDisabled is stored but never read in this stub: Refresh shows the ImageIndex
        /// image for a disabled item too. In DevExpress, a disabled item takes its image from this
        /// index when it is set.
        /// </summary>
        public int ImageIndexDisabled { get; set; } = -1;
        public Image Glyph { get; set; }
        public string Hint { get; set; }
        public string Description { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }
        public BarItemLinkAlignment Alignment { get; set; }
        public object Tag { get; set; }
        public BarManager Manager { get; set; }
        public BarAppearance ItemAppearance { get; } = new BarAppearance();

        public event ItemClickEventHandler ItemClick;

        /// <summary>What a click does: ItemClick on the item, then on its manager.</summary>
        public virtual void PerformClick() { OnClick(new BarItemLink(this)); }
        internal virtual void OnClick(BarItemLink link)
        {
            if (!enabled) return;
            var e = new ItemClickEventArgs(this, link);
            ItemClick?.Invoke(this, e);
            Manager?.RaiseItemClick(e);
        }

        /// <summary>A strip item showing this bar item (menu items in drop-downs, buttons on toolbars).</summary>
        internal virtual ToolStripItem CreateStripItem(BarItemLink link, bool inMenu)
        {
            ToolStripItem t = inMenu ? new ToolStripMenuItem() : (ToolStripItem)new ToolStripButton();
            t.Click += (s, e) => OnClick(link);
            return t;
        }
        internal ToolStripItem Show(BarItemLink link, bool inMenu)
        {
            var t = CreateStripItem(link, inMenu);
            t.Tag = link;
            shown.Add(t);
            t.Disposed += (s, e) => shown.Remove(t);
            Refresh(t);
            return t;
        }
        protected void Update() { foreach (var t in shown.ToArray()) Refresh(t); }
        protected virtual void Refresh(ToolStripItem t)
        {
            var link = t.Tag as BarItemLink;
            t.Text = link?.Caption ?? caption;
            t.Enabled = enabled;
            t.Visible = visibility == BarItemVisibility.Always || visibility == BarItemVisibility.OnlyInRuntime;
            t.ToolTipText = Hint;
            t.Alignment = Alignment == BarItemLinkAlignment.Right ? ToolStripItemAlignment.Right : ToolStripItemAlignment.Left;
            Image img = Glyph;
            if (img == null && ImageIndex >= 0 && Manager != null)
            {
                var images = Manager.Images as ImageCollection;
                var list = Manager.Images as ImageList;
                if (images != null && ImageIndex < images.Count) img = images[ImageIndex];
                else if (list != null && ImageIndex < list.Images.Count) img = list.Images[ImageIndex];
            }
            t.Image = img;
            t.DisplayStyle = PaintStyle == BarItemPaintStyle.Caption || img == null ? ToolStripItemDisplayStyle.Text
                : PaintStyle == BarItemPaintStyle.CaptionGlyph || t is ToolStripMenuItem ? ToolStripItemDisplayStyle.ImageAndText : ToolStripItemDisplayStyle.Image;
            if (t.DisplayStyle == ToolStripItemDisplayStyle.Image && string.IsNullOrEmpty(t.ToolTipText)) t.ToolTipText = t.Text;
        }
    }

    public class BarButtonItem : BarItem
    {
        public BarButtonItem() { }
        public BarButtonItem(BarManager manager, string caption) { Manager = manager; Caption = caption; manager?.Items.Add(this); }
    }

    /// <summary>A checkable item: a click toggles Checked and raises CheckedChanged and ItemClick.</summary>
    public class BarCheckItem : BarItem
    {
        bool isChecked;
        public BarCheckItem() { }
        public BarCheckItem(BarManager manager, bool check) { Manager = manager; isChecked = check; }
        public bool Checked
        {
            get { return isChecked; }
            set { if (isChecked == value) return; isChecked = value; Update(); CheckedChanged?.Invoke(this, new ItemClickEventArgs(this, null)); }
        }
        public int GroupIndex { get; set; }
        public event ItemClickEventHandler CheckedChanged;
        internal override void OnClick(BarItemLink link)
        {
            if (!Enabled) return;
            // With GroupIndex above zero, a click here only ever sets Checked to true, and other
            // check items with the same GroupIndex are not cleared. In DevExpress, check items
            // that share a GroupIndex act as a radio group, so checking one unchecks the others.
            Checked = GroupIndex > 0 || !Checked;
            base.OnClick(link);
        }
        protected override void Refresh(ToolStripItem t)
        {
            base.Refresh(t);
            if (t is ToolStripMenuItem m) m.Checked = isChecked;
            if (t is ToolStripButton b) b.Checked = isChecked;
        }
    }

    /// <summary>A static text shown on a bar (status bar panes).</summary>
    public class BarStaticItem : BarItem
    {
        public StringAlignment TextAlignment { get; set; } = StringAlignment.Near;
        public int Width { get; set; }
        internal override ToolStripItem CreateStripItem(BarItemLink link, bool inMenu)
        {
            var l = new ToolStripStatusLabel();
            l.Click += (s, e) => OnClick(link);
            return l;
        }
    }

    /// <summary>A menu item with sub items (its links).</summary>
    public class BarSubItem : BarItem
    {
        public BarSubItem() { LinksPersistInfo = new LinksInfo(this); }
        public BarSubItem(BarManager manager, string caption) : this() { Manager = manager; Caption = caption; }
        public LinksInfo LinksPersistInfo { get; private set; }
        public event EventHandler Popup;
        internal override ToolStripItem CreateStripItem(BarItemLink link, bool inMenu)
        {
            var m = inMenu ? new ToolStripMenuItem() : (ToolStripDropDownItem)new ToolStripDropDownButton();
            m.DropDownOpening += (s, e) => { BuildDropDown(m); Popup?.Invoke(this, EventArgs.Empty); };
            BuildDropDown(m);
            return m;
        }
        void BuildDropDown(ToolStripDropDownItem m)
        {
            m.DropDownItems.Clear();
            BarManager.AddLinks(m.DropDownItems, LinksPersistInfo.ToLinks(), true);
        }
    }

    /// <summary>A list of strings shown as items; a click selects ItemIndex and raises ItemClick.</summary>
    public class BarListItem : BarSubItem
    {
        public System.Collections.Specialized.StringCollection Strings { get; } = new System.Collections.Specialized.StringCollection();
        public int ItemIndex { get; set; } = -1;
        internal override ToolStripItem CreateStripItem(BarItemLink link, bool inMenu)
        {
            var m = new ToolStripMenuItem();
            m.DropDownOpening += (s, e) =>
            {
                m.DropDownItems.Clear();
                for (int i = 0; i < Strings.Count; i++)
                {
                    int index = i;
                    var t = new ToolStripMenuItem(Strings[i]) { Checked = i == ItemIndex };
                    t.Click += (s2, e2) => { ItemIndex = index; OnClick(link); };
                    m.DropDownItems.Add(t);
                }
            };
            m.DropDownItems.Add(new ToolStripMenuItem());
            return m;
        }
    }

    /// <summary>Lists the MDI child forms of the manager's form; a click activates one.</summary>
    public class BarMdiChildrenListItem : BarItem
    {
        internal override ToolStripItem CreateStripItem(BarItemLink link, bool inMenu)
        {
            var m = new ToolStripMenuItem();
            m.DropDownOpening += (s, e) =>
            {
                m.DropDownItems.Clear();
                var form = Manager?.Form as Form ?? Manager?.Form?.FindForm();
                if (form == null) return;
                int n = 1;
                foreach (var child in form.MdiChildren)
                {
                    var c = child;
                    var t = new ToolStripMenuItem((n++) + " " + c.Text) { Checked = form.ActiveMdiChild == c };
                    t.Click += (s2, e2) => c.Activate();
                    m.DropDownItems.Add(t);
                }
            };
            m.DropDownItems.Add(new ToolStripMenuItem());
            return m;
        }
    }

    /// <summary>Lists the manager's toolbars; a click shows or hides one.</summary>
    public class BarToolbarsListItem : BarItem
    {
        internal override ToolStripItem CreateStripItem(BarItemLink link, bool inMenu)
        {
            var m = new ToolStripMenuItem();
            m.DropDownOpening += (s, e) =>
            {
                m.DropDownItems.Clear();
                if (Manager == null) return;
                foreach (Bar b in Manager.Bars)
                {
                    var bar = b;
                    var t = new ToolStripMenuItem(bar.Text ?? bar.BarName) { Checked = bar.Visible };
                    t.Click += (s2, e2) => bar.Visible = !bar.Visible;
                    m.DropDownItems.Add(t);
                }
            };
            m.DropDownItems.Add(new ToolStripMenuItem());
            return m;
        }
    }

    /// <summary>The appearance of a bar item in a given place (kept).</summary>
    public class BarItemLink
    {
        public BarItemLink(BarItem item) { Item = item; }
        public BarItem Item { get; private set; }
        public bool BeginGroup { get; set; }
        public string UserCaption { get; set; }
        public BarLinkUserDefines UserDefine { get; set; }
        public string Caption { get { return (UserDefine & BarLinkUserDefines.Caption) != 0 || !string.IsNullOrEmpty(UserCaption) ? UserCaption : Item.Caption; } }
        public bool Visible { get; set; } = true;
    }

    /// <summary>A link as the designer writes it: the item, whether a separator goes before it, and user settings.</summary>
    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) { Item = item; }
        public LinkPersistInfo(BarItem item, bool beginGroup) : this(item) { BeginGroup = beginGroup; }
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, string caption, bool beginGroup) : this(item, beginGroup) { UserDefine = userDefine; UserCaption = caption; }
        public BarItem Item { get; set; }
        public bool BeginGroup { get; set; }
        public BarLinkUserDefines UserDefine { get; set; }
        public string UserCaption { get; set; }
        internal BarItemLink ToLink() { return new BarItemLink(Item) { BeginGroup = BeginGroup, UserCaption = (UserDefine & BarLinkUserDefines.Caption) != 0 ? UserCaption : null, UserDefine = UserDefine }; }
    }

    public class LinksInfo : List<LinkPersistInfo>
    {
        readonly object owner;
        internal LinksInfo(object owner) { this.owner = owner; }
        public new void AddRange(IEnumerable<LinkPersistInfo> links) { base.AddRange(links); (owner as Bar)?.Changed(); }
        internal List<BarItemLink> ToLinks() { return this.Where(l => l.Item != null).Select(l => l.ToLink()).ToList(); }
    }

    public class BarOptions
    {
        public bool AllowQuickCustomization { get; set; } = true;
        public bool DrawDragBorder { get; set; } = true;
        /// <summary>
        /// UseWholeRow and MultiLine, like DrawDragBorder, are only stored in this stub and change
        /// nothing in the strips. In DevExpress, they stretch the bar across its whole dock row and
        /// wrap its links onto further lines.
        /// </summary>
        public bool UseWholeRow { get; set; }
        public bool MultiLine { get; set; }
        public bool AllowRename { get; set; }
        public bool DisableClose { get; set; }
        public bool DisableCustomization { get; set; }
    }

    public class BarAppearance
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
        public Font Font { get { return Normal.Font; } set { Normal.Font = value; } }
        public Color BackColor { get { return Normal.BackColor; } set { Normal.BackColor = value; } }
        public Color BackColor2 { get { return Normal.BackColor2; } set { Normal.BackColor2 = value; } }
        public System.Drawing.Drawing2D.LinearGradientMode GradientMode { get { return Normal.GradientMode; } set { Normal.GradientMode = value; } }
        public Color ForeColor { get { return Normal.ForeColor; } set { Normal.ForeColor = value; } }
        public AppearanceOptions Options { get { return Normal.Options; } }
        public TextOptions TextOptions { get { return Normal.TextOptions; } }
    }

    /// <summary>A toolbar, main menu or status bar: its links and where it docks.</summary>
    public class Bar
    {
        bool visible = true;
        internal ToolStrip strip;
        public Bar() { LinksPersistInfo = new LinksInfo(this); }
        public Bar(BarManager manager) : this() { Manager = manager; }
        public Bar(BarManager manager, string name) : this(manager) { BarName = name; Text = name; }
        public BarManager Manager { get; set; }
        public string BarName { get; set; }
        public string Text { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; } = BarDockStyle.Top;
        public BarCanDockStyle CanDockStyle { get; set; } = BarCanDockStyle.All;
        public BarOptions OptionsBar { get; } = new BarOptions();
        public BarAppearance Appearance { get; } = new BarAppearance();
        public LinksInfo LinksPersistInfo { get; private set; }
        public bool Visible { get { return visible; } set { visible = value; if (strip != null) { strip.Visible = value; (strip.Parent as BarDockControl)?.Arrange(); } } }
        internal void Changed() { Manager?.Build(); }
        internal List<BarItemLink> Links { get { return LinksPersistInfo.ToLinks(); } }
    }

    public class Bars : CollectionBase
    {
        readonly BarManager manager;
        internal Bars(BarManager manager) { this.manager = manager; }
        public Bar this[int index] { get { return (Bar)List[index]; } }
        public Bar this[string name] { get { foreach (Bar b in List) if (b.BarName == name) return b; return null; } }
        public int Add(Bar bar) { return List.Add(bar); }
        public void AddRange(Bar[] bars) { foreach (var b in bars) List.Add(b); }
        public void Remove(Bar bar) { List.Remove(bar); }
        protected override void OnInsertComplete(int index, object value) { var b = (Bar)value; if (b.Manager == null) b.Manager = manager; manager.Build(); }
    }

    public class BarManagerItems : CollectionBase
    {
        readonly BarManager manager;
        internal BarManagerItems(BarManager manager) { this.manager = manager; }
        public BarItem this[int index] { get { return (BarItem)List[index]; } }
        public BarItem this[string name] { get { foreach (BarItem b in List) if (b.Name == name) return b; return null; } }
        public int Add(BarItem item) { return List.Add(item); }
        public void AddRange(BarItem[] items) { foreach (var i in items) List.Add(i); }
        public void Remove(BarItem item) { List.Remove(item); }
        protected override void OnInsertComplete(int index, object value) { var i = (BarItem)value; if (i.Manager == null) i.Manager = manager; }
    }

    public class BarDockControls : CollectionBase
    {
        readonly BarManager manager;
        internal BarDockControls(BarManager manager) { this.manager = manager; }
        public BarDockControl this[int index] { get { return (BarDockControl)List[index]; } }
        public int Add(BarDockControl c) { return List.Add(c); }
        public void AddRange(BarDockControl[] controls) { foreach (var c in controls) List.Add(c); }
        protected override void OnInsertComplete(int index, object value) { ((BarDockControl)value).Manager = manager; manager.Build(); }
    }

    /// <summary>The strip area at one side of the form; it holds the bars docked there and sizes to them.</summary>
    public class BarDockControl : Control
    {
        public BarDockControl() { SetStyle(ControlStyles.Selectable, false); TabStop = false; }
        public BarManager Manager { get; set; }
        internal void Arrange()
        {
            SuspendLayout();
            int size = 0;
            foreach (Control c in Controls) if (!(c.Tag is Bar b) || b.Visible) size += Dock == DockStyle.Left || Dock == DockStyle.Right ? c.Width : c.Height;
            if (Dock == DockStyle.Left || Dock == DockStyle.Right) Width = size; else Height = size;
            ResumeLayout();
        }
    }

    public class BarManagerProperties
    {
        public bool AllowLinkLighting { get; set; } = true;
        public Size DefaultGlyphSize { get; set; } = new Size(16, 16);
        public Size DefaultLargeGlyphSize { get; set; } = new Size(32, 32);
    }

    public class BarAndDockingController : Component, ISupportInitialize
    {
        public BarAndDockingController() { }
        public BarAndDockingController(IContainer container) { container?.Add(this); }
        public BarManagerProperties PropertiesBar { get; } = new BarManagerProperties();
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();
        public object PaintStyleName { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Owns the bars and items of a form and shows the bars as WinForms strips.</summary>
    public class BarManager : Component, ISupportInitialize
    {
        int initCount;
        Control form;
        bool built;
        public BarManager() { Bars = new Bars(this); Items = new BarManagerItems(this); DockControls = new BarDockControls(this); }
        public BarManager(IContainer container) : this() { container?.Add(this); }
        public Bars Bars { get; private set; }
        public BarManagerItems Items { get; private set; }
        public BarDockControls DockControls { get; private set; }
        public Control Form
        {
            get { return form; }
            set
            {
                form = value;
                if (form != null) form.HandleCreated += (s, e) => { if (!built) Build(); };
                Build();
            }
        }
        public Bar MainMenu { get; set; }
        public Bar StatusBar { get; set; }
        public object Images { get; set; }
        public int MaxItemId { get; set; }
        public BarAndDockingController Controller { get; set; }
        public bool AllowCustomization { get; set; } = true;
        public bool AllowQuickCustomization { get; set; } = true;
        public bool AllowMoveBarOnToolbar { get; set; } = true;
        public bool ShowFullMenus { get; set; }
        /// <summary>
        /// AutoSaveInRegistry is only a stored flag in this stub, and nothing saves or restores the
        /// bar layout. In DevExpress, turning it on makes the manager save its bar layout to the
        /// system registry and restore it later.
        /// </summary>
        public bool AutoSaveInRegistry { get; set; }
        public Font DockWindowTabFont { get; set; }
        public event ItemClickEventHandler ItemClick;
        internal void RaiseItemClick(ItemClickEventArgs e) { ItemClick?.Invoke(this, e); }

        public void BeginInit() { initCount++; }
        public void EndInit() { if (initCount > 0 && --initCount == 0) Build(); }
        public void BeginUpdate() { initCount++; }
        public void EndUpdate() { EndInit(); }

        /// <summary>Gives a control a context menu built from a popup menu's links.</summary>
        public void SetPopupContextMenu(Control control, PopupMenu menu)
        {
            if (control == null) return;
            if (menu == null) { control.ContextMenuStrip = null; return; }
            menu.Manager = menu.Manager ?? this;
            var cms = new ContextMenuStrip();
            cms.Opening += (s, e) => { menu.RaisePopup(); cms.Items.Clear(); AddLinks(cms.Items, menu.Links, true); e.Cancel = cms.Items.Count == 0; };
            cms.Items.Add(new ToolStripMenuItem());
            control.ContextMenuStrip = cms;
        }

        internal static void AddLinks(ToolStripItemCollection target, List<BarItemLink> links, bool inMenu)
        {
            foreach (var l in links)
            {
                if (!l.Visible || l.Item == null) continue;
                if (l.BeginGroup && target.Count > 0) target.Add(new ToolStripSeparator());
                target.Add(l.Item.Show(l, inMenu));
            }
        }

        /// <summary>(Re)builds the strips of all bars in their dock controls (or on the form).</summary>
        internal void Build()
        {
            if (initCount > 0 || form == null) return;
            built = true;
            foreach (Bar bar in Bars)
            {
                if (bar.strip != null) { bar.strip.Parent?.Controls.Remove(bar.strip); bar.strip.Dispose(); bar.strip = null; }
                // Real XtraBars bars are painted by DevExpress's own bar controls and show a drag
                // widget when OptionsBar.DrawDragBorder is on. This stub uses WinForms strips
                // instead, and every plain toolbar gets its grip hidden whatever DrawDragBorder
                // says.
                ToolStrip strip = bar == MainMenu ? new MenuStrip() : bar == StatusBar ? new StatusStrip() : new ToolStrip { GripStyle = ToolStripGripStyle.Hidden };
                strip.Text = bar.Text;
                strip.Tag = bar;
                strip.Visible = bar.Visible;
                if (bar.Appearance.Normal.Options.UseFont && bar.Appearance.Font != null) strip.Font = bar.Appearance.Font;
                AddLinks(strip.Items, bar.Links, strip is MenuStrip);
                var side = bar.DockStyle == BarDockStyle.Bottom ? DockStyle.Bottom : bar.DockStyle == BarDockStyle.Left ? DockStyle.Left : bar.DockStyle == BarDockStyle.Right ? DockStyle.Right : DockStyle.Top;
                if (side == DockStyle.Left || side == DockStyle.Right) strip.LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow;
                strip.Dock = side;
                bar.strip = strip;
                BarDockControl host = null;
                foreach (BarDockControl d in DockControls) if (d.Dock == side) host = d;
                if (host != null) host.Controls.Add(strip);
                else { form.Controls.Add(strip); if (strip is MenuStrip ms && form is Form f && f.MainMenuStrip == null) f.MainMenuStrip = ms; }
            }
            foreach (BarDockControl d in DockControls)
            {
                var order = Bars.Cast<Bar>().Where(b => b.strip != null && b.strip.Parent == d).OrderBy(b => b.DockRow).ThenBy(b => b.DockCol).ToList();
                for (int i = 0; i < order.Count; i++) d.Controls.SetChildIndex(order[i].strip, d.Dock == DockStyle.Bottom || d.Dock == DockStyle.Right ? i : order.Count - 1 - i);
                d.Arrange();
            }
        }
    }

    /// <summary>A context menu of bar items.</summary>
    public class PopupMenu : Component, ISupportInitialize
    {
        public PopupMenu() { LinksPersistInfo = new LinksInfo(this); }
        public PopupMenu(IContainer container) : this() { container?.Add(this); }
        public PopupMenu(BarManager manager) : this() { Manager = manager; }
        public BarManager Manager { get; set; }
        public string Name { get; set; }
        public LinksInfo LinksPersistInfo { get; private set; }
        internal List<BarItemLink> Links { get { return LinksPersistInfo.ToLinks(); } }
        public event EventHandler Popup;
        internal void RaisePopup() { Popup?.Invoke(this, EventArgs.Empty); }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
