// Stands in for DevExpress (DevExpress.XtraLayout): places each item's control where the designer put it and stretches the free rows and columns with the control's size.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout.Utils
{
    /// <summary>
    /// Item setters for text, visibility, location and size ask the owning LayoutControl to lay out
    /// again. That control is reached through Parent and the root group's RootOf. Nothing is laid
    /// out while BeginInit calls are still open or while Root has no items. The first layout after
    /// Root is set records how each control sits inside its item, falling back to padding, spacing
    /// and caption width when the control does not fit inside it. The same pass then maps each
    /// group's designer rectangle onto the client area. After that, resizing an item also moves the
    /// siblings below it that overlap it horizontally, and those to its right that overlap it
    /// vertically, by the size change.
    /// </summary>
    public enum LayoutVisibility { Always, Never, OnlyInCustomization, OnlyInRuntime }

    public struct Padding
    {
        public Padding(int all) : this(all, all, all, all) { }
        public Padding(int left, int right, int top, int bottom) : this() { Left = left; Right = right; Top = top; Bottom = bottom; }
        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
    }
}

namespace DevExpress.XtraLayout
{
    public enum SizeConstraintsType { Default, SupportHorzAlignment, Custom }
    public enum TextAlignModeItem { UseParentOptions, AutoSize, CustomSize, AutoSizeInGroup }

    /// <summary>
    /// The stub has no customization form, so this rectangle is only stored.
    /// </summary>
    public class OptionsCustomizationForm { public Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; } }
    public class LayoutOptionsView { public Color ItemBorderColor { get; set; } }

    public abstract class BaseLayoutItem : Component, ISupportInitialize
    {
        private readonly AppearanceObject appearanceItemCaption = new AppearanceObject();
        private Point location;
        private Size size;
        private string text;
        private LayoutVisibility visibility;
        private Utils.Padding? padding;
        internal Utils.Padding? PaddingSet { get { return padding; } }

        public AppearanceObject AppearanceItemCaption { get { return appearanceItemCaption; } }
        public string Name { get; set; }
        public string CustomizationFormText { get; set; }
        public bool AllowHotTrack { get; set; }
        public ContentAlignment ControlAlignment { get; set; }
        public Size MinSize { get; set; }
        public Size MaxSize { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }
        public Utils.Padding Padding { get { return padding ?? new Utils.Padding(2); } set { padding = value; } }
        public Utils.Padding Spacing { get; set; }
        public Size TextSize { get; set; }
        public LayoutControlGroup Parent { get; internal set; }

        public string Text { get { return text; } set { text = value; Relayout(); } }
        public LayoutVisibility Visibility { get { return visibility; } set { visibility = value; Relayout(); } }
        public Point Location { get { return location; } set { location = value; Relayout(); } }
        public Size Size { get { return size; } set { Resize(value); } }
        public int Width { get { return size.Width; } set { Resize(new Size(value, size.Height)); } }
        public int Height { get { return size.Height; } set { Resize(new Size(size.Width, value)); } }
        internal bool Shown { get { return visibility == LayoutVisibility.Always || visibility == LayoutVisibility.OnlyInRuntime; } }

        /// <summary>After start-up a size change moves the items after this one in its group, as the layout would.</summary>
        private void Resize(Size value)
        {
            value = AtLeast(value);
            var owner = Owner;
            if (owner != null && owner.Captured && Parent != null)
            {
                int dw = value.Width - size.Width, dh = value.Height - size.Height;
                foreach (var other in Parent.Items)
                {
                    if (other == this) continue;
                    var p = other.location;
                    if (dh != 0 && p.Y >= location.Y + size.Height && p.X < location.X + size.Width && p.X + other.Width > location.X) p.Y += dh;
                    if (dw != 0 && p.X >= location.X + size.Width && p.Y < location.Y + size.Height && p.Y + other.Height > location.Y) p.X += dw;
                    other.location = p;
                }
            }
            size = value;
            Relayout();
        }

        internal virtual Size AtLeast(Size value) { return value; }
        internal virtual LayoutControl Owner { get { return Parent == null ? null : Parent.Owner; } }
        protected void Relayout() { var o = Owner; if (o != null) o.PerformLayout(); }

        internal bool Custom(Func<Size, int> dim) { return SizeConstraintsType == SizeConstraintsType.Custom && dim(MaxSize) > 0; }
        /// <summary>With custom constraints the layout may shrink the item down to its MinSize when room is short.</summary>
        internal bool Yields(Func<Size, int> dim) { return SizeConstraintsType == SizeConstraintsType.Custom && dim(MinSize) < dim(Size); }
        internal virtual bool FixedWidth { get { return Custom(s => s.Width); } }
        internal virtual bool FixedHeight { get { return Custom(s => s.Height); } }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class LayoutControlItem : BaseLayoutItem
    {
        private Control control;
        private bool textVisible = true;
        internal int[] Insets;
        internal Label Caption;
        internal bool? WasShown;
        public LayoutControlItem() { TextToControlDistance = 5; }
        public Control Control { get { return control; } set { control = value; Insets = null; Relayout(); } }
        public bool TextVisible { get { return textVisible; } set { textVisible = value; Relayout(); } }
        public int TextToControlDistance { get; set; }
        public bool FillControlToClientArea { get; set; }
        public ContentAlignment ImageAlignment { get; set; }
        public bool TrimClientAreaToControl { get; set; }
        internal override bool FixedHeight
        {
            get { return base.FixedHeight || (SizeConstraintsType != SizeConstraintsType.Custom && (control is TextEdit || control is CheckEdit || control is SimpleButton || control is LabelControl)); }
        }
    }

    public class SimpleLabelItem : BaseLayoutItem
    {
        internal Label Label;
        public TextAlignModeItem TextAlignMode { get; set; }
        public event EventHandler DoubleClick;
        internal void OnDoubleClick() { if (DoubleClick != null) DoubleClick(this, EventArgs.Empty); }
        internal override bool FixedHeight { get { return base.FixedHeight || SizeConstraintsType != SizeConstraintsType.Custom; } }
    }

    public class EmptySpaceItem : BaseLayoutItem { }

    public class SplitterItem : BaseLayoutItem
    {
        internal override bool FixedWidth { get { return Height > Width; } }
        internal override bool FixedHeight { get { return Width >= Height; } }
    }

    public class LayoutGroupItemCollection : Collection<BaseLayoutItem>
    {
        private readonly LayoutControlGroup group;
        internal LayoutGroupItemCollection(LayoutControlGroup group) { this.group = group; }
        public void AddRange(BaseLayoutItem[] items) { foreach (var i in items) Add(i); }
        protected override void InsertItem(int index, BaseLayoutItem item) { base.InsertItem(index, item); item.Parent = group; }
    }

    public class LayoutControlGroup : BaseLayoutItem
    {
        private readonly LayoutGroupItemCollection items;
        internal LayoutControl RootOf;
        /// <summary>
        /// Group captions and borders are never drawn in this stub, whatever TextVisible and
        /// GroupBordersVisible say, whereas a DevExpress group with visible borders paints a frame
        /// and its caption.
        /// </summary>
        public LayoutControlGroup() { items = new LayoutGroupItemCollection(this); TextVisible = true; GroupBordersVisible = true; }
        public LayoutGroupItemCollection Items { get { return items; } }
        public bool TextVisible { get; set; }
        public bool GroupBordersVisible { get; set; }
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        internal int[] Pads;
        internal override LayoutControl Owner { get { return RootOf ?? base.Owner; } }

        /// <summary>A group is never smaller than its items and its padding.</summary>
        internal override Size AtLeast(Size value)
        {
            if (items.Count == 0) return value;
            var p = Pads ?? LayoutControl.InferPads(this, new Rectangle(Point.Empty, Size));
            return new Size(Math.Max(value.Width, items.Max(i => i.Location.X + i.Width) + p[0] + p[1]),
                Math.Max(value.Height, items.Max(i => i.Location.Y + i.Height) + p[2] + p[3]));
        }
        internal override bool FixedWidth { get { return base.FixedWidth || (items.Any(i => i.Shown) && items.Where(i => i.Shown).All(i => i.FixedWidth)); } }
        internal override bool FixedHeight { get { return base.FixedHeight || (items.Any(i => i.Shown) && items.Where(i => i.Shown).All(i => i.FixedHeight)); } }
    }

    /// <summary>
    /// Lays out Root: each item keeps its designer place; along each axis the spans covered only by fixed-size items keep their size,
    /// the other spans share the room left, and spans covered only by hidden items collapse.
    /// </summary>
    public class LayoutControl : Control, ISupportInitialize, IStyleController
    {
        private readonly OptionsCustomizationForm optionsCustomizationForm = new OptionsCustomizationForm();
        private readonly LayoutOptionsView optionsView = new LayoutOptionsView();
        private LayoutControlGroup root;
        private int initCount, laying;
        internal bool Captured;

        public LayoutControl() { SetStyle(ControlStyles.ContainerControl, true); }
        public OptionsCustomizationForm OptionsCustomizationForm { get { return optionsCustomizationForm; } }
        public LayoutOptionsView OptionsView { get { return optionsView; } }
        /// <summary>
        /// Only stored: this stub has no runtime customization mode or context menu, which
        /// DevExpress offers when this is true.
        /// </summary>
        public bool AllowCustomizationMenu { get; set; }

        public LayoutControlGroup Root
        {
            get { return root; }
            set { root = value; if (value != null) value.RootOf = this; Captured = false; PerformLayout(); }
        }

        public void BeginInit() { initCount++; }
        public void EndInit() { if (initCount > 0) initCount--; PerformLayout(); }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            if (root == null || initCount > 0 || laying > 0 || root.Items.Count == 0) return;
            laying++;
            try
            {
                var design = new Rectangle(Point.Empty, root.Size.IsEmpty ? ClientSize : root.Size);
                if (!Captured) { Place(root, design, design, true); Captured = true; }
                Place(root, design, ClientRectangle, false);
            }
            finally { laying--; }
        }

        /// <summary>Padding left, right, top, bottom: as set, else the room the designer left around the items.</summary>
        internal static int[] InferPads(LayoutControlGroup g, Rectangle design)
        {
            var explicitPadding = g.PaddingSet;
            if (explicitPadding.HasValue) { var p = explicitPadding.Value; return new[] { p.Left, p.Right, p.Top, p.Bottom }; }
            int right = g.Items.Count == 0 ? 0 : g.Items.Max(i => i.Location.X + i.Width);
            int bottom = g.Items.Count == 0 ? 0 : g.Items.Max(i => i.Location.Y + i.Height);
            int side = Math.Max(0, (design.Width - right) / 2);
            int b = Math.Min(side, Math.Max(0, design.Height - bottom));
            return new[] { side, side, Math.Max(0, design.Height - bottom - b), b };
        }

        /// <summary>Maps designer coordinates along one axis onto the room there is now.</summary>
        private static Func<int, int> Axis(IList<BaseLayoutItem> items, Func<BaseLayoutItem, int> start, Func<BaseLayoutItem, int> length,
            Func<BaseLayoutItem, bool> isFixed, int designLength, int targetStart, int targetLength)
        {
            var edges = new SortedSet<int> { 0, designLength };
            foreach (var i in items) { edges.Add(start(i)); edges.Add(start(i) + length(i)); }
            var e = edges.ToArray();
            var sizes = new double[e.Length - 1];
            var flex = new bool[e.Length - 1];
            double fixedSum = 0, flexSum = 0;
            for (int k = 0; k < sizes.Length; k++)
            {
                int a = e[k], z = e[k + 1];
                var cover = items.Where(i => start(i) <= a && start(i) + length(i) >= z).ToList();
                var shown = cover.Where(i => i.Shown).ToList();
                if (shown.Count == 0 && cover.Count > 0) continue;
                sizes[k] = z - a;
                flex[k] = shown.Count == 0 || !shown.Any(isFixed);
                if (flex[k]) flexSum += sizes[k]; else fixedSum += sizes[k];
            }
            double scale = flexSum > 0 ? Math.Max(0, targetLength - fixedSum) / flexSum : 1;
            var pos = new Dictionary<int, int>();
            double acc = targetStart;
            for (int k = 0; k < e.Length; k++)
            {
                pos[e[k]] = (int)Math.Round(acc);
                if (k < sizes.Length) acc += flex[k] ? sizes[k] * scale : sizes[k];
            }
            return v => { int p; return pos.TryGetValue(v, out p) ? p : targetStart + v; };
        }

        private void Place(LayoutControlGroup g, Rectangle design, Rectangle target, bool capture, bool visible = true)
        {
            if (g.Pads == null) g.Pads = InferPads(g, design);
            int l = g.Pads[0], r = g.Pads[1], t = g.Pads[2], b = g.Pads[3];
            var items = g.Items.ToList();
            var dc = new Rectangle(design.X + l, design.Y + t, Math.Max(0, design.Width - l - r), Math.Max(0, design.Height - t - b));
            var tc = new Rectangle(target.X + l, target.Y + t, Math.Max(0, target.Width - l - r), Math.Max(0, target.Height - t - b));
            bool narrow = tc.Width < dc.Width, low = tc.Height < dc.Height;
            var mx = Axis(items, i => i.Location.X, i => i.Width, i => i.FixedWidth && !(narrow && i.Yields(z => z.Width)), dc.Width, tc.X, tc.Width);
            var my = Axis(items, i => i.Location.Y, i => i.Height, i => i.FixedHeight && !(low && i.Yields(z => z.Height)), dc.Height, tc.Y, tc.Height);
            foreach (var item in items)
            {
                var d = new Rectangle(dc.X + item.Location.X, dc.Y + item.Location.Y, item.Width, item.Height);
                int x0 = mx(item.Location.X), y0 = my(item.Location.Y);
                var now = new Rectangle(x0, y0, Math.Max(0, mx(item.Location.X + item.Width) - x0), Math.Max(0, my(item.Location.Y + item.Height) - y0));
                if (capture) now = d;
                var group = item as LayoutControlGroup;
                bool shown = visible && item.Shown;
                if (group != null) { Place(group, d, now, capture, shown); continue; }
                var ci = item as LayoutControlItem;
                if (ci != null) { PlaceControl(ci, d, now, capture, shown); continue; }
                var si = item as SimpleLabelItem;
                if (si != null && !capture) PlaceLabel(si, now, shown);
            }
        }

        private void PlaceControl(LayoutControlItem item, Rectangle design, Rectangle now, bool capture, bool shown)
        {
            var c = item.Control;
            if (c == null) return;
            if (capture || item.Insets == null)
            {
                var cb = c.Bounds;
                int[] ins = { cb.Left - design.Left, cb.Top - design.Top, design.Right - cb.Right, design.Bottom - cb.Bottom };
                if (ins.Any(v => v < 0) || ins[0] + ins[2] >= design.Width || ins[1] + ins[3] >= design.Height)
                {
                    var p = item.Padding; var s = item.Spacing;
                    int text = item.TextVisible ? (item.TextSize.Width > 0 ? item.TextSize.Width : TextRenderer.MeasureText(item.Text ?? "", Font).Width) + item.TextToControlDistance : 0;
                    ins = new[] { p.Left + s.Left + text, p.Top + s.Top, p.Right + s.Right, p.Bottom + s.Bottom };
                }
                item.Insets = ins;
                if (capture) return;
            }
            if (item.WasShown != shown) { c.Visible = shown; item.WasShown = shown; }
            var i = item.Insets;
            c.Bounds = new Rectangle(now.X + i[0], now.Y + i[1], Math.Max(0, now.Width - i[0] - i[2]), Math.Max(0, now.Height - i[1] - i[3]));
            if (item.TextVisible && !string.IsNullOrEmpty(item.Text) && i[0] > 8)
            {
                if (item.Caption == null)
                {
                    // DevExpress paints item captions itself. Here each caption is a Label child
                    // of the layout control, created on first use and shown only when the left
                    // inset is wider than 8 pixels.
                    item.Caption = new Label { AutoSize = false, TextAlign = ContentAlignment.MiddleLeft, BackColor = Color.Transparent };
                    Controls.Add(item.Caption);
                }
                item.Caption.Text = item.Text;
                item.AppearanceItemCaption.ApplyTo(item.Caption);
                item.Caption.Visible = shown;
                item.Caption.Bounds = Tall(item.Caption, new Rectangle(now.X + item.Padding.Left, c.Top, i[0] - item.Padding.Left - item.TextToControlDistance, c.Height));
            }
            else if (item.Caption != null) item.Caption.Visible = false;
        }

        private void PlaceLabel(SimpleLabelItem item, Rectangle now, bool shown)
        {
            if (item.Label == null)
            {
                // As with item captions, this is a real Label control rather than text DevExpress
                // paints, and its DoubleClick is forwarded to the item's DoubleClick event.
                item.Label = new Label { AutoSize = false, TextAlign = ContentAlignment.MiddleLeft, AutoEllipsis = true, BackColor = Color.Transparent };
                item.Label.DoubleClick += (o, e) => item.OnDoubleClick();
                Controls.Add(item.Label);
            }
            var lb = item.Label;
            lb.Text = item.Text;
            item.AppearanceItemCaption.ApplyTo(lb);
            lb.TextAlign = item.AppearanceItemCaption.Alignment(ContentAlignment.MiddleLeft);
            lb.Visible = shown;
            var p = item.Padding; var s = item.Spacing;
            lb.Bounds = Tall(lb, new Rectangle(now.X + p.Left + s.Left, now.Y + p.Top + s.Top, Math.Max(0, now.Width - p.Left - p.Right - s.Left - s.Right), Math.Max(0, now.Height - p.Top - p.Bottom - s.Top - s.Bottom)));
        }

        /// <summary>At least one line high, centred on the room given: Mono leaves out text that does not fit.</summary>
        private static Rectangle Tall(Label lb, Rectangle r)
        {
            int need = TextRenderer.MeasureText("Ag", lb.Font).Height + 2;
            return r.Height >= need ? r : new Rectangle(r.X, r.Y - (need - r.Height) / 2, r.Width, need);
        }
    }
}
