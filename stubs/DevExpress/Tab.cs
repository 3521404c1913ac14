// Stand-in for DevExpress (namespace DevExpress.XtraTab): the tab control on System.Windows.Forms.TabControl;
// pages are TabPages, SelectedPageChanged reports the previous and new page, PageVisible hides a page
// by taking it out of the tab strip and putting it back at its place.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
        public XtraTabPage PrevPage { get; private set; }
        public XtraTabPage Page { get; private set; }
    }
    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    public class XtraTabPage : TabPage
    {
        bool pageVisible = true;
        internal XtraTabControl owner;
        public XtraTabPage() { UseVisualStyleBackColor = true; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public bool PageVisible
        {
            get { return pageVisible; }
            set
            {
                if (pageVisible == value) return;
                pageVisible = value;
                owner?.TabPages.UpdateVisibility(this);
            }
        }
    }

    /// <summary>The pages in order; hidden pages stay in the list but not in the tab strip.</summary>
    public class XtraTabPageCollection : IEnumerable<XtraTabPage>
    {
        readonly XtraTabControl owner;
        readonly List<XtraTabPage> pages = new List<XtraTabPage>();
        internal XtraTabPageCollection(XtraTabControl owner) { this.owner = owner; }
        public int Count { get { return pages.Count; } }
        public XtraTabPage this[int index] { get { return pages[index]; } }
        public XtraTabPage Add(XtraTabPage page) { pages.Add(page); page.owner = owner; UpdateVisibility(page); return page; }
        public XtraTabPage Add(string text) { return Add(new XtraTabPage { Text = text }); }
        public void AddRange(XtraTabPage[] newPages) { foreach (var p in newPages) Add(p); }
        public void Insert(int index, XtraTabPage page) { pages.Insert(index, page); page.owner = owner; UpdateVisibility(page); }
        public void Remove(XtraTabPage page) { pages.Remove(page); ((TabControl)owner).TabPages.Remove(page); page.owner = null; }
        public void Clear() { foreach (var p in pages.ToList()) Remove(p); }
        public int IndexOf(XtraTabPage page) { return pages.IndexOf(page); }
        public bool Contains(XtraTabPage page) { return pages.Contains(page); }
        internal void UpdateVisibility(XtraTabPage page)
        {
            var shown = ((TabControl)owner).TabPages;
            if (!page.PageVisible) { shown.Remove(page); return; }
            if (shown.Contains(page)) return;
            int at = pages.Take(pages.IndexOf(page)).Count(p => shown.Contains(p));
            shown.Insert(at, page);
            if (owner.lastPage == null) owner.lastPage = owner.SelectedTabPage;
        }
        public IEnumerator<XtraTabPage> GetEnumerator() { return pages.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return pages.GetEnumerator(); }
    }

    public class XtraTabControl : TabControl, ISupportInitialize
    {
        internal XtraTabPage lastPage;
        public XtraTabControl() { TabPages = new XtraTabPageCollection(this); }
        public new XtraTabPageCollection TabPages { get; private set; }
        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage; }
            set { if (value != null && base.TabPages.Contains(value)) SelectedTab = value; }
        }
        public int SelectedTabPageIndex
        {
            get { return SelectedTabPage == null ? -1 : TabPages.IndexOf(SelectedTabPage); }
            set { if (value >= 0 && value < TabPages.Count) SelectedTabPage = TabPages[value]; }
        }
        /// <summary>
        /// Nothing in this stub reads LookAndFeel or Appearance, so the tabs keep the plain
        /// WinForms look. DevExpress paints its tab headers and pages from these settings.
        /// </summary>
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public event TabPageChangedEventHandler SelectedPageChanged;

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            var prev = lastPage;
            lastPage = SelectedTabPage;
            if (prev != lastPage) SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(prev, lastPage));
        }
        public void BeginInit() { }
        public void EndInit() { lastPage = SelectedTabPage; }
    }
}

