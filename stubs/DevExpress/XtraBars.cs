// Stands in for DevExpress (DevExpress.XtraBars, DevExpress.XtraBars.Ribbon): bar items shown as tool strip items, the ribbon as a page strip plus a tool strip.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.ViewInfo;
using DevExpress.XtraEditors;

namespace DevExpress.XtraBars.ViewInfo
{
    public enum BarLinkState { Normal, Highlighted, Pressed, Disabled }
}

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
    public enum BarItemEventFireMode { Default, Immediate, Postponed }
    public enum BarLinkUserDefines { None, Caption, Glyph, PaintStyle, Width, KeyTip }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item) { Item = item; }
        public BarItem Item { get; private set; }
    }
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class BarItemAppearance
    {
        private readonly Dictionary<BarLinkState, AppearanceObject> states = new Dictionary<BarLinkState, AppearanceObject>();
        public AppearanceObject Normal { get { return GetAppearance(BarLinkState.Normal); } }
        public AppearanceObject GetAppearance(BarLinkState state)
        {
            AppearanceObject a;
            if (!states.TryGetValue(state, out a)) states[state] = a = new AppearanceObject();
            return a;
        }
    }

    /// <summary>A command or text; every link showing it is updated when its caption, visibility or state changes.</summary>
    public class BarItem : Component
    {
        private readonly BarItemAppearance itemAppearance = new BarItemAppearance();
        private readonly List<ToolStripItem> views = new List<ToolStripItem>();
        private string caption = "", name = "";
        private bool enabled = true;
        private BarItemVisibility visibility;
        private Image glyph, largeGlyph;

        public event ItemClickEventHandler ItemClick;

        public string Caption { get { return caption; } set { caption = value ?? ""; Update(); } }
        public string Name { get { return name; } set { name = value ?? ""; } }
        public bool Enabled { get { return enabled; } set { enabled = value; Update(); } }
        public BarItemVisibility Visibility { get { return visibility; } set { visibility = value; Update(); } }
        public Image Glyph { get { return glyph; } set { glyph = value; Update(); } }
        public Image LargeGlyph { get { return largeGlyph; } set { largeGlyph = value; Update(); } }
        public int Id { get; set; }
        public Guid CategoryGuid { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public BarItemAppearance ItemAppearance { get { return itemAppearance; } }
        public StringAlignment TextAlignment { get; set; }

        internal void OnClick()
        {
            var h = ItemClick;
            if (h != null && enabled) h(this, new ItemClickEventArgs(this));
        }

        internal ToolStripItem CreateView(bool large)
        {
            ToolStripItem v;
            if (this is BarButtonItem)
            {
                var b = new ToolStripButton();
                if (large)
                {
                    b.TextImageRelation = TextImageRelation.ImageAboveText;
                    b.ImageScaling = ToolStripItemImageScaling.None;
                    b.AutoSize = false;
                    b.Size = new Size(Math.Max(72, TextRenderer.MeasureText(caption, SystemFonts.MenuFont).Width + 12), 76);
                }
                b.Click += (s, e) => OnClick();
                v = b;
            }
            else v = new ToolStripStatusLabel();
            v.Tag = this;
            views.Add(v);
            Show(v, large);
            return v;
        }

        internal void ForgetView(ToolStripItem v) { views.Remove(v); }

        private void Show(ToolStripItem v, bool large)
        {
            v.Text = caption;
            v.Enabled = enabled;
            v.Visible = visibility != BarItemVisibility.Never && visibility != BarItemVisibility.OnlyInCustomizing;
            var img = large ? (largeGlyph ?? glyph) : glyph;
            if (img != null) v.Image = large && (img.Width > 32 || img.Height > 32) ? new Bitmap(img, new Size(32, 32)) : img;
            // Only the Normal state's ForeColor reaches the shown item. DevExpress also applies
            // the Highlighted, Pressed and Disabled appearances as the link's state changes, along
            // with their fonts and back colors.
            var look = itemAppearance.Normal;
            if (!look.ForeColor.IsEmpty) v.ForeColor = look.ForeColor;
            if (SuperTip != null) v.ToolTipText = SuperTip.ToText();
        }

        private void Update()
        {
            foreach (var v in views) Show(v, v.Owner is RibbonItemStrip);
        }
    }

    /// <summary>The strip showing the large buttons of a ribbon page.</summary>
    internal class RibbonItemStrip : ToolStrip { }

    public class BarButtonItem : BarItem
    {
        public BarItemEventFireMode ItemClickFireMode { get; set; }
    }
    public class BarStaticItem : BarItem { }
    public class BarButtonGroup : BarItem { }

    public class BarItemLink
    {
        internal BarItemLink(BarItem item) { Item = item; }
        public BarItem Item { get; private set; }
    }

    public class BarItemLinkCollection : List<BarItemLink>
    {
        internal Action Changed;
        /// <summary>
        /// Only this Add raises Changed, so removing or clearing links through the inherited List
        /// methods leaves the ribbon or status bar as it was; DevExpress updates the shown links
        /// when links are removed.
        /// </summary>
        public BarItemLink Add(BarItem item)
        {
            var link = new BarItemLink(item);
            base.Add(link);
            if (Changed != null) Changed();
            return link;
        }
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(BarLinkUserDefines.None, false, item, true) { }
        /// <summary>
        /// Only item is kept: userDefines, beginGroup and visible are dropped, so no separator is
        /// drawn before the link and it is never hidden. In DevExpress, beginGroup starts a new
        /// group with a separator, and visible false hides the link.
        /// </summary>
        public LinkPersistInfo(BarLinkUserDefines userDefines, bool beginGroup, BarItem item, bool visible)
        {
            Item = item;
        }
        public BarItem Item { get; private set; }
    }

    public class BarManager : Component, ISupportInitialize
    {
        private readonly List<BarItem> items = new List<BarItem>();
        private readonly List<BarDockControl> dockControls = new List<BarDockControl>();
        public BarManager() { }
        public BarManager(IContainer container) { if (container != null) container.Add(this); }
        public Control Form { get; set; }
        public List<BarItem> Items { get { return items; } }
        public List<BarDockControl> DockControls { get { return dockControls; } }
        public int MaxItemId { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class BarDockControl : Control
    {
        public BarManager Manager { get; set; }
    }

    /// <summary>A context menu of bar items.</summary>
    public class PopupMenu : Component, ISupportInitialize
    {
        private readonly List<LinkPersistInfo> linksPersistInfo = new List<LinkPersistInfo>();
        public PopupMenu() { }
        public PopupMenu(IContainer container) { if (container != null) container.Add(this); }
        public List<LinkPersistInfo> LinksPersistInfo { get { return linksPersistInfo; } }
        public BarManager Manager { get; set; }
        public string Name { get; set; }
        public bool ShowCaption { get; set; }
        public DefaultBoolean ShowNavigationHeader { get; set; }
        public void BeginInit() { }
        public void EndInit() { }

        public void ShowPopup(BarManager manager, Point screenPoint)
        {
            var menu = new ContextMenuStrip();
            foreach (var info in linksPersistInfo)
            {
                var item = info.Item;
                var mi = new ToolStripMenuItem(item.Caption) { Enabled = item.Enabled, Visible = item.Visibility != BarItemVisibility.Never, Image = item.Glyph };
                mi.Click += (s, e) => item.OnClick();
                menu.Items.Add(mi);
            }
            menu.Closed += (s, e) => menu.BeginInvoke((Action)menu.Dispose);
            menu.Show(screenPoint);
        }
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    public enum RibbonControlColorScheme { Default, Blue, Yellow, Green, Orange, Purple, Red, DarkBlue }
    public enum RibbonControlStyle { Default, Office2007, Office2010, Office2013, MacOffice, TabletOffice }
    public enum RibbonQuickAccessToolbarLocation { Default, Above, Below, Hidden }

    public class RibbonForm : XtraForm
    {
        public RibbonControl Ribbon { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
        public DefaultBoolean AllowFormGlass { get; set; }
    }

    public class RibbonPageGroup : Component
    {
        private readonly BarItemLinkCollection itemLinks = new BarItemLinkCollection();
        private bool visible = true;
        internal RibbonControl Ribbon;
        public RibbonPageGroup() { itemLinks.Changed = Refresh; }
        public BarItemLinkCollection ItemLinks { get { return itemLinks; } }
        public string Name { get; set; }
        /// <summary>
        /// Text is stored but never drawn here, because ShowPage only puts separators between
        /// groups; DevExpress shows it as the group's caption under its links.
        /// </summary>
        public string Text { get; set; }
        public bool Visible { get { return visible; } set { visible = value; Refresh(); } }
        public bool AllowTextClipping { get; set; }
        public bool ShowCaptionButton { get; set; }
        private void Refresh() { if (Ribbon != null) Ribbon.ShowPage(); }
    }

    public class RibbonPage : Component
    {
        private readonly List<RibbonPageGroup> groups = new List<RibbonPageGroup>();
        private string text;
        internal RibbonControl Ribbon;
        public List<RibbonPageGroup> Groups { get { return groups; } }
        public string Name { get; set; }
        public string Text { get { return text; } set { text = value; if (Ribbon != null) Ribbon.ShowPageHeaders(); } }
    }

    public class RibbonPageCollection : List<RibbonPage>
    {
        internal Action Changed;
        public new void AddRange(IEnumerable<RibbonPage> pages) { base.AddRange(pages); if (Changed != null) Changed(); }
        public new void Add(RibbonPage page) { base.Add(page); if (Changed != null) Changed(); }
    }

    /// <summary>A strip of page headers over a strip with the selected page's item links, group by group.</summary>
    public class RibbonControl : Control, ISupportInitialize
    {
        private readonly List<BarItem> items = new List<BarItem>();
        private readonly RibbonPageCollection pages = new RibbonPageCollection();
        private readonly ToolStrip pageStrip = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden, RenderMode = ToolStripRenderMode.System };
        private readonly RibbonItemStrip itemStrip = new RibbonItemStrip { Dock = DockStyle.Fill, GripStyle = ToolStripGripStyle.Hidden, ImageScalingSize = new Size(32, 32) };
        /// <summary>
        /// Nothing handles this item's click here, while in DevExpress it minimizes and restores
        /// the ribbon.
        /// </summary>
        private readonly BarButtonItem expandCollapseItem = new BarButtonItem { Name = "ExpandCollapseItem" };
        private RibbonPage selectedPage;

        public RibbonControl()
        {
            Dock = DockStyle.Top;
            Height = 110;
            Controls.Add(itemStrip);
            Controls.Add(pageStrip);
            pages.Changed = () =>
            {
                foreach (var p in pages) p.Ribbon = this;
                if (selectedPage == null && pages.Count > 0) selectedPage = pages[0];
                ShowPageHeaders();
                ShowPage();
            };
        }

        public List<BarItem> Items { get { return items; } }
        public RibbonPageCollection Pages { get { return pages; } }
        public BarItem ExpandCollapseItem { get { return expandCollapseItem; } }
        public RibbonStatusBar StatusBar { get; set; }
        public event EventHandler SelectedPageChanged;

        public RibbonPage SelectedPage
        {
            get { return selectedPage; }
            set
            {
                if (value == selectedPage) return;
                selectedPage = value;
                ShowPageHeaders();
                ShowPage();
                if (SelectedPageChanged != null) SelectedPageChanged(this, EventArgs.Empty);
            }
        }

        public RibbonControlColorScheme ColorScheme { get; set; }
        public RibbonControlStyle RibbonStyle { get; set; }
        public int GalleryAnimationLength { get; set; }
        public int GroupAnimationLength { get; set; }
        public int PageAnimationLength { get; set; }
        public int MaxItemId { get; set; }
        public DefaultBoolean ShowApplicationButton { get; set; }
        public DefaultBoolean ShowFullScreenButton { get; set; }
        public RibbonQuickAccessToolbarLocation ToolbarLocation { get; set; }
        public bool TransparentEditors { get; set; }
        public void BeginInit() { }
        public void EndInit() { ShowPageHeaders(); ShowPage(); }

        internal void ShowPageHeaders()
        {
            pageStrip.Items.Clear();
            foreach (var p in pages)
            {
                var page = p;
                var b = new ToolStripButton(p.Text) { Checked = p == selectedPage, Font = new Font(pageStrip.Font, p == selectedPage ? FontStyle.Bold : FontStyle.Regular) };
                b.Click += (s, e) => SelectedPage = page;
                pageStrip.Items.Add(b);
            }
        }

        internal void ShowPage()
        {
            foreach (ToolStripItem old in itemStrip.Items) { var item = old.Tag as BarItem; if (item != null) item.ForgetView(old); }
            itemStrip.Items.Clear();
            if (selectedPage == null) return;
            foreach (var g in selectedPage.Groups)
            {
                g.Ribbon = this;
                if (!g.Visible) continue;
                if (itemStrip.Items.Count > 0) itemStrip.Items.Add(new ToolStripSeparator());
                foreach (var link in g.ItemLinks) itemStrip.Items.Add(link.Item.CreateView(true));
            }
        }
    }

    /// <summary>The status bar: one label per item link.</summary>
    public class RibbonStatusBar : StatusStrip
    {
        private readonly BarItemLinkCollection itemLinks = new BarItemLinkCollection();

        public RibbonStatusBar()
        {
            BackColor = Color.FromArgb(43, 87, 154);
            SizingGrip = false;
            itemLinks.Changed = ShowLinks;
        }

        public BarItemLinkCollection ItemLinks { get { return itemLinks; } }
        public RibbonControl Ribbon { get; set; }

        private void ShowLinks()
        {
            foreach (ToolStripItem old in Items) { var item = old.Tag as BarItem; if (item != null) item.ForgetView(old); }
            Items.Clear();
            foreach (var link in itemLinks)
            {
                var v = link.Item.CreateView(false);
                if (link.Item.ItemAppearance.Normal.ForeColor.IsEmpty) v.ForeColor = ForeColor;
                Items.Add(v);
            }
        }

        protected override void OnForeColorChanged(EventArgs e)
        {
            base.OnForeColorChanged(e);
            foreach (ToolStripItem v in Items) if (((BarItem)v.Tag).ItemAppearance.Normal.ForeColor.IsEmpty) v.ForeColor = ForeColor;
        }
    }
}
