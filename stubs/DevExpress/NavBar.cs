// Stand-in for DevExpress (namespaces DevExpress.XtraNavBar, DevExpress.XtraNavBar.ViewInfo): the side
// navigation bar. NavBarControl is a scrolling panel showing each visible group as a header button
// (a click expands or collapses it) followed by its item links as link labels; clicking a link raises
// LinkClicked on the item and then on the control.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;

namespace DevExpress.XtraNavBar
{
    /// <summary>
    /// Imitates the DevExpress side navigation bar with plain WinForms child controls, whereas the
    /// real control paints its groups and links itself. Every change to a group, item or collection
    /// calls NavBarControl.Rebuild, unless a BeginInit or BeginUpdate is still open. Rebuild
    /// disposes all child controls and lays out a Button for each visible group and a LinkLabel for
    /// each visible link.
    /// </summary>
    public enum NavBarViewKind { Default, ExplorerBar, SideBar, NavigationPane }

    public class NavBarLinkEventArgs : EventArgs
    {
        public NavBarLinkEventArgs(NavBarItemLink link) { Link = link; }
        public NavBarItemLink Link { get; private set; }
    }
    public delegate void NavBarLinkEventHandler(object sender, NavBarLinkEventArgs e);

    /// <summary>Base of groups and items: caption, visibility, hint.</summary>
    public class NavElement : Component
    {
        string caption = "";
        bool visible = true;
        internal NavBarControl navBar;
        public string Name { get; set; }
        public string Caption { get { return caption; } set { caption = value ?? ""; navBar?.Rebuild(); } }
        public bool Visible { get { return visible; } set { visible = value; navBar?.Rebuild(); } }
        public string Hint { get; set; }
        public object Tag { get; set; }
        public int SmallImageIndex { get; set; } = -1;
        public Image SmallImage { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class NavBarItem : NavElement
    {
        public NavBarItem() { }
        public NavBarItem(string caption) { Caption = caption; }
        public bool Enabled { get; set; } = true;
        public event NavBarLinkEventHandler LinkClicked;
        public event NavBarLinkEventHandler LinkPressed;
        internal void RaiseLinkClicked(NavBarLinkEventArgs e) { LinkPressed?.Invoke(this, e); LinkClicked?.Invoke(this, e); }
    }

    public class NavBarItemLink
    {
        public NavBarItemLink(NavBarItem item) { Item = item; }
        public NavBarItem Item { get; private set; }
        public NavBarGroup Group { get; internal set; }
        public string Caption { get { return Item.Caption; } }
        public bool Visible { get { return Item.Visible; } }
        public NavBarControl NavBar { get { return Item.navBar; } }
    }

    public class NavLinkCollection : CollectionBase
    {
        readonly NavBarGroup group;
        internal NavLinkCollection(NavBarGroup group) { this.group = group; }
        public NavBarItemLink this[int index] { get { return (NavBarItemLink)List[index]; } }
        public int Add(NavBarItemLink link) { return List.Add(link); }
        public NavBarItemLink Add(NavBarItem item) { var l = new NavBarItemLink(item); Add(l); return l; }
        public void AddRange(NavBarItemLink[] links) { foreach (var l in links) List.Add(l); }
        public void Remove(NavBarItemLink link) { List.Remove(link); }
        public void Remove(NavBarItem item) { for (int i = Count - 1; i >= 0; i--) if (this[i].Item == item) RemoveAt(i); }
        protected override void OnInsertComplete(int index, object value)
        {
            var l = (NavBarItemLink)value;
            l.Group = group;
            if (group.navBar != null && !group.navBar.Items.Contains(l.Item)) group.navBar.Items.Add(l.Item);
            group.navBar?.Rebuild();
        }
        protected override void OnRemoveComplete(int index, object value) { group.navBar?.Rebuild(); }
        protected override void OnClearComplete() { group.navBar?.Rebuild(); }
    }

    public class NavBarGroup : NavElement
    {
        bool expanded;
        public NavBarGroup() { ItemLinks = new NavLinkCollection(this); }
        public NavBarGroup(string caption) : this() { Caption = caption; }
        public NavLinkCollection ItemLinks { get; private set; }
        public bool Expanded { get { return expanded; } set { expanded = value; navBar?.Rebuild(); } }
    }

    public class NavGroupCollection : CollectionBase
    {
        readonly NavBarControl owner;
        internal NavGroupCollection(NavBarControl owner) { this.owner = owner; }
        public NavBarGroup this[int index] { get { return (NavBarGroup)List[index]; } }
        public NavBarGroup this[string name] { get { foreach (NavBarGroup g in List) if (g.Name == name || g.Caption == name) return g; return null; } }
        public int Add(NavBarGroup group) { return List.Add(group); }
        public NavBarGroup Add() { var g = new NavBarGroup(); Add(g); return g; }
        public void AddRange(NavBarGroup[] groups) { foreach (var g in groups) List.Add(g); }
        public void Remove(NavBarGroup group) { List.Remove(group); }
        protected override void OnInsertComplete(int index, object value)
        {
            var g = (NavBarGroup)value;
            g.navBar = owner;
            foreach (NavBarItemLink l in g.ItemLinks) if (!owner.Items.Contains(l.Item)) owner.Items.Add(l.Item);
            owner.Rebuild();
        }
        protected override void OnRemoveComplete(int index, object value) { owner.Rebuild(); }
    }

    public class NavItemCollection : CollectionBase
    {
        readonly NavBarControl owner;
        internal NavItemCollection(NavBarControl owner) { this.owner = owner; }
        public NavBarItem this[int index] { get { return (NavBarItem)List[index]; } }
        public NavBarItem this[string name] { get { foreach (NavBarItem i in List) if (i.Name == name) return i; return null; } }
        public int Add(NavBarItem item) { return List.Add(item); }
        public NavBarItem Add() { var i = new NavBarItem(); Add(i); return i; }
        public void AddRange(NavBarItem[] items) { foreach (var i in items) List.Add(i); }
        public bool Contains(NavBarItem item) { return List.Contains(item); }
        public void Remove(NavBarItem item) { List.Remove(item); }
        protected override void OnInsertComplete(int index, object value) { ((NavBarItem)value).navBar = owner; }
    }

    public class OptionsNavPane
    {
        /// <summary>
        /// Both options are only stored: this stub never draws an expand button and never resizes
        /// to ExpandedWidth, unlike the real navigation pane.
        /// </summary>
        public bool ShowExpandButton { get; set; } = true;
        public int ExpandedWidth { get; set; }
    }

    /// <summary>The navigation bar: group headers with their links below.</summary>
    public class NavBarControl : Panel, ISupportInitialize
    {
        int initCount;
        NavBarGroup activeGroup;
        public NavBarControl()
        {
            AutoScroll = true;
            BackColor = SystemColors.Window;
            Groups = new NavGroupCollection(this);
            Items = new NavItemCollection(this);
            Size = new Size(140, 300);
        }
        public NavGroupCollection Groups { get; private set; }
        public NavItemCollection Items { get; private set; }
        public NavBarGroup ActiveGroup
        {
            get { return activeGroup; }
            set { activeGroup = value; if (value != null && PaintStyleKind == NavBarViewKind.NavigationPane) foreach (NavBarGroup g in Groups) g.Expanded = g == value; Rebuild(); ActiveGroupChanged?.Invoke(this, EventArgs.Empty); }
        }
        public object SmallImages { get; set; }
        /// <summary>
        /// View, PaintStyleName, LookAndFeel and Appearance are only stored here and Rebuild never
        /// reads them, so skins and appearance settings change nothing on screen, unlike the real
        /// control, which paints with them.
        /// </summary>
        public object View { get; set; }
        public string PaintStyleName { get; set; }
        public NavBarViewKind PaintStyleKind { get; set; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public NavBarAppearances Appearance { get; } = new NavBarAppearances();
        public OptionsNavPane OptionsNavPane { get; } = new OptionsNavPane();
        public string ContentButtonHint { get; set; }

        public event NavBarLinkEventHandler LinkClicked;
        public event NavBarLinkEventHandler LinkPressed;
        public event EventHandler ActiveGroupChanged;

        public void BeginInit() { initCount++; }
        public void EndInit() { if (initCount > 0 && --initCount == 0) Rebuild(); }
        public void BeginUpdate() { initCount++; }
        public void EndUpdate() { EndInit(); }

        /// <summary>Raises LinkClicked for a link (what clicking it does).</summary>
        public void PerformLinkClick(NavBarItemLink link)
        {
            if (!link.Item.Enabled) return;
            var e = new NavBarLinkEventArgs(link);
            link.Item.RaiseLinkClicked(e);
            LinkPressed?.Invoke(this, e);
            LinkClicked?.Invoke(this, e);
        }

        Image ImageAt(int index)
        {
            if (index < 0) return null;
            if (SmallImages is ImageCollection ic && index < ic.Count) return ic[index];
            if (SmallImages is ImageList il && index < il.Images.Count) return il.Images[index];
            return null;
        }

        /// <summary>Lays the group headers and links out again.</summary>
        internal void Rebuild()
        {
            if (initCount > 0) return;
            SuspendLayout();
            while (Controls.Count > 0) Controls[0].Dispose();
            int y = 0, w = Math.Max(40, ClientSize.Width - (VerticalScroll.Visible ? SystemInformation.VerticalScrollBarWidth : 0));
            foreach (NavBarGroup g in Groups)
            {
                if (!g.Visible) continue;
                var group = g;
                // The header is a flat Button, 24 pixels high, with a bold copy of the control's
                // font, rather than a skinned header drawn by the control.
                var header = new Button { Text = g.Caption, Bounds = new Rectangle(0, y, w, 24), TextAlign = ContentAlignment.MiddleLeft, FlatStyle = FlatStyle.Flat, BackColor = SystemColors.Control, Font = new Font(Font, FontStyle.Bold), Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top, TabStop = false };
                header.Click += (s, e) =>
                {
                    if (PaintStyleKind == NavBarViewKind.NavigationPane) ActiveGroup = group;
                    else { group.Expanded = !group.Expanded; if (group.Expanded) activeGroup = group; }
                };
                header.Click += (s, e) => OnClick(e);
                Controls.Add(header);
                y += 25;
                if (!g.Expanded && !(PaintStyleKind == NavBarViewKind.NavigationPane && g == activeGroup)) continue;
                foreach (NavBarItemLink l in g.ItemLinks)
                {
                    if (!l.Item.Visible) continue;
                    var link = l;
                    var img = l.Item.SmallImage ?? ImageAt(l.Item.SmallImageIndex);
                    var ll = new LinkLabel { Text = l.Caption, Bounds = new Rectangle(8, y, w - 10, 20), Enabled = l.Item.Enabled, Image = img, ImageAlign = ContentAlignment.MiddleLeft, TextAlign = ContentAlignment.MiddleLeft, Padding = new Padding(img != null ? img.Width + 2 : 0, 0, 0, 0), Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top, AutoEllipsis = true };
                    ll.LinkClicked += (s, e) => { OnClick(EventArgs.Empty); PerformLinkClick(link); };
                    Controls.Add(ll);
                    y += 21;
                }
                y += 4;
            }
            ResumeLayout();
        }
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); Rebuild(); }
    }

    public class NavBarAppearances
    {
        public AppearanceObject Background { get; } = new AppearanceObject();
        public AppearanceObject GroupHeader { get; } = new AppearanceObject();
        public AppearanceObject Item { get; } = new AppearanceObject();
        public AppearanceObject NavigationPaneHeader { get; } = new AppearanceObject();
    }
}

namespace DevExpress.XtraNavBar.ViewInfo
{
    /// <summary>The navigation-pane paint style with a skin name (a setting only).</summary>
    public class StandardSkinNavigationPaneViewInfoRegistrator
    {
        public StandardSkinNavigationPaneViewInfoRegistrator(string skinName) { SkinName = skinName; }
        public string SkinName { get; private set; }
    }
}
