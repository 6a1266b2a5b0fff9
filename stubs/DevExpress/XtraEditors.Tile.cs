// Stands in for DevExpress (DevExpress.XtraEditors tile control): tiles shown as a flow of buttons, used as a picker.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public enum TileItemSize { Default, Small, Medium, Wide, Large }
    public enum TileItemContentAlignment { Default, TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight, Manual }
    public enum TileItemContentAnimationType { Default, Fade, ScrollTop, ScrollLeft, ScrollDown, ScrollRight, RandomSegmentedFade, SegmentedFade }
    public enum TileItemContentShowMode { Default, Always, Hover }
    public enum TileItemImageScaleMode { Default, NoScale, Squeeze, Stretch, ZoomInside, ZoomOutside }

    public class TileItemEventArgs : EventArgs
    {
        public TileItemEventArgs(TileItem item) { Item = item; }
        public TileItem Item { get; private set; }
    }
    public delegate void TileItemClickEventHandler(object sender, TileItemEventArgs e);

    public class TileItemAppearances
    {
        private readonly AppearanceObject normal = new AppearanceObject(), selected = new AppearanceObject(), hovered = new AppearanceObject();
        public AppearanceObject Normal { get { return normal; } }
        public AppearanceObject Selected { get { return selected; } }
        public AppearanceObject Hovered { get { return hovered; } }
    }

    public class TileItemElement
    {
        public string Text { get; set; }
        public Image Image { get; set; }
        public TileItemContentAlignment ImageAlignment { get; set; }
    }

    public class TileItem : Component
    {
        private readonly TileItemAppearances appearanceItem = new TileItemAppearances();
        private readonly List<TileItemElement> elements = new List<TileItemElement>();
        private string text;
        private Image image;
        private bool isChecked;
        internal TileControl Control;
        public TileItemAppearances AppearanceItem { get { return appearanceItem; } }
        public List<TileItemElement> Elements { get { return elements; } }
        public string Text
        {
            get { return text ?? (elements.Count > 0 ? elements[0].Text : null); }
            set { text = value; Refresh(); }
        }
        public Image Image
        {
            get { return image ?? (elements.Count > 0 ? elements[0].Image : null); }
            set { image = value; Refresh(); }
        }
        public bool Checked { get { return isChecked; } set { isChecked = value; Refresh(); } }
        public object Tag { get; set; }
        public int Id { get; set; }
        public string Name { get; set; }
        public TileItemSize ItemSize { get; set; }
        public bool AllowAnimation { get; set; }
        public bool AllowSelectAnimation { get; set; }
        public event TileItemClickEventHandler ItemClick;
        internal void RaiseClick() { if (ItemClick != null) ItemClick(this, new TileItemEventArgs(this)); }
        private void Refresh() { if (Control != null) Control.RebuildLater(); }
    }

    public class TileItemCollection : Collection<TileItem>
    {
        internal Action Changed;
        protected override void InsertItem(int index, TileItem item) { base.InsertItem(index, item); if (Changed != null) Changed(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); if (Changed != null) Changed(); }
        protected override void SetItem(int index, TileItem item) { base.SetItem(index, item); if (Changed != null) Changed(); }
        protected override void ClearItems() { base.ClearItems(); if (Changed != null) Changed(); }
    }

    public class TileGroup : Component
    {
        private readonly TileItemCollection items = new TileItemCollection();
        public TileItemCollection Items { get { return items; } }
        public string Name { get; set; }
        public string Text { get; set; }
    }

    public class TileGroupCollection : Collection<TileGroup>
    {
        internal Action Changed;
        /// <summary>
        /// Only inserting a group triggers a rebuild in this stub. Removing, replacing or clearing
        /// groups leaves the shown tiles as they were until something else rebuilds, whereas
        /// DevExpress updates the control.
        /// </summary>
        protected override void InsertItem(int index, TileGroup item) { base.InsertItem(index, item); if (Changed != null) Changed(); }
    }

    /// <summary>Shows every tile of every group as a button; clicking one selects it and raises its ItemClick.</summary>
    public class TileControl : FlowLayoutPanel
    {
        private readonly TileGroupCollection groups = new TileGroupCollection();
        private readonly AppearanceObject appearanceGroupHighlighting = new AppearanceObject();
        private TileItem selectedItem;

        public TileControl()
        {
            AutoScroll = true;
            Padding = new Padding(20);
            groups.Changed = Rebuild;
        }

        public TileGroupCollection Groups { get { return groups; } }
        public AppearanceObject AppearanceGroupHighlighting { get { return appearanceGroupHighlighting; } }
        public bool AllowItemHover { get; set; }
        public Size DragSize { get; set; }
        public TileItemContentAnimationType ItemContentAnimation { get; set; }
        public TileItemContentAlignment ItemImageAlignment { get; set; }
        public TileItemImageScaleMode ItemImageScaleMode { get; set; }
        public TileItemContentShowMode ItemTextShowMode { get; set; }
        public int MaxId { get; set; }
        public Orientation Orientation { get; set; }
        public VertAlignment VerticalContentAlignment { get; set; }

        public TileItem SelectedItem
        {
            get { return selectedItem; }
            set { selectedItem = value; Rebuild(); }
        }

        protected override void OnCreateControl() { base.OnCreateControl(); Rebuild(); }

        internal void RebuildLater() { if (IsHandleCreated) BeginInvoke((Action)Rebuild); else Rebuild(); }

        internal void Rebuild()
        {
            SuspendLayout();
            foreach (Control c in ToList()) { Controls.Remove(c); c.Dispose(); }
            foreach (var g in groups)
            {
                g.Items.Changed = Rebuild;
                foreach (var item in g.Items) Controls.Add(MakeTile(item));
            }
            ResumeLayout();
        }

        private List<Control> ToList() { var l = new List<Control>(); foreach (Control c in Controls) l.Add(c); return l; }

        private Control MakeTile(TileItem item)
        {
            item.Control = this;
            var look = item == selectedItem ? item.AppearanceItem.Selected : item.AppearanceItem.Normal;
            var b = new Button
            {
                Size = item.ItemSize == TileItemSize.Small ? new Size(70, 70) : item.ItemSize == TileItemSize.Medium ? new Size(150, 150) : new Size(310, 150),
                Text = (item.Checked ? "\u2714 " : "") + item.Text,
                Image = item.Image,
                TextImageRelation = TextImageRelation.ImageAboveText,
                FlatStyle = FlatStyle.Flat,
                Margin = new Padding(8),
                BackColor = look.BackColor.IsEmpty || look.BackColor == Color.Transparent ? Color.FromArgb(77, 130, 184) : look.BackColor,
                ForeColor = look.ForeColor.IsEmpty ? Color.White : look.ForeColor,
                Font = new Font(Font.FontFamily, 12f, item.Checked ? FontStyle.Bold : FontStyle.Regular)
            };
            b.FlatAppearance.BorderColor = look.BorderColor.IsEmpty ? b.BackColor : look.BorderColor;
            b.FlatAppearance.BorderSize = item.Checked || item == selectedItem ? 3 : 1;
            var hover = item.AppearanceItem.Hovered;
            if (!hover.BackColor.IsEmpty) b.FlatAppearance.MouseOverBackColor = hover.BackColor;
            b.MouseEnter += (s, e) => { if (!hover.ForeColor.IsEmpty) b.ForeColor = hover.ForeColor; OnMouseHover(e); };
            b.MouseLeave += (s, e) => { b.ForeColor = look.ForeColor.IsEmpty ? Color.White : look.ForeColor; OnMouseLeave(e); };
            // Clicking records the selection without rebuilding, so the Selected appearance and
            // thicker border show only after the next rebuild.
            b.Click += (s, e) => { selectedItem = item; item.RaiseClick(); };
            return b;
        }
    }
}
