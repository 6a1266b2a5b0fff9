// Stands in for DevExpress (DevExpress.XtraTab): a tab control whose pages can be hidden and shown again in place.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    /// <summary>
    /// Every added page is kept in AllPages. Whenever a page is added or PageVisible changes, the
    /// base tab pages are rebuilt from the visible ones, keeping the selection if it is still
    /// visible. SelectedPageChanged is raised only when the selected page actually changes.
    /// </summary>
    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage page) { Page = page; }
        public XtraTabPage Page { get; private set; }
    }
    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    public class XtraTabPage : TabPage
    {
        private bool pageVisible = true;
        internal XtraTabControl Owner;
        public bool PageVisible
        {
            get { return pageVisible; }
            set { pageVisible = value; if (Owner != null) Owner.ShowPages(); }
        }
    }

    public class XtraTabPageCollection
    {
        private readonly XtraTabControl owner;
        internal XtraTabPageCollection(XtraTabControl owner) { this.owner = owner; }
        public void Add(XtraTabPage page) { owner.AddPage(page); }
        public void AddRange(XtraTabPage[] pages) { foreach (var p in pages) owner.AddPage(p); }
        public int Count { get { return owner.AllPages.Count; } }
        public XtraTabPage this[int index] { get { return owner.AllPages[index]; } }
    }

    public class XtraTabControl : TabControl, ISupportInitialize
    {
        internal readonly List<XtraTabPage> AllPages = new List<XtraTabPage>();
        private readonly XtraTabPageCollection pages;
        private XtraTabPage lastPage;
        private int showing;

        public XtraTabControl() { pages = new XtraTabPageCollection(this); }
        public new XtraTabPageCollection TabPages { get { return pages; } }
        public event TabPageChangedEventHandler SelectedPageChanged;

        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage; }
            set { if (value != null && value.PageVisible) SelectedTab = value; }
        }

        internal void AddPage(XtraTabPage page)
        {
            page.Owner = this;
            AllPages.Add(page);
            ShowPages();
        }

        /// <summary>Shows exactly the visible pages, in the order they were added.</summary>
        internal void ShowPages()
        {
            var selected = SelectedTab;
            showing++;
            try
            {
                base.TabPages.Clear();
                foreach (var p in AllPages) if (p.PageVisible) base.TabPages.Add(p);
                if (selected != null && base.TabPages.Contains(selected)) SelectedTab = selected;
            }
            finally { showing--; }
            RaiseIfChanged();
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (showing == 0) RaiseIfChanged();
        }

        private void RaiseIfChanged()
        {
            var now = SelectedTabPage;
            if (now == lastPage) return;
            lastPage = now;
            if (SelectedPageChanged != null) SelectedPageChanged(this, new TabPageChangedEventArgs(now));
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
