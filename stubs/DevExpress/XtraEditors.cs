// Stands in for DevExpress (DevExpress.XtraEditors forms, buttons, labels, panels, message box): the members this project uses, on plain Windows Forms.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Maps the form, button, label, panel and splitter controls onto plain Windows Forms controls,
    /// each holding an AppearanceObject: the button and label pass it to ApplyTo when first
    /// created, the panel takes only an opaque back color from it, and the form never reads its
    /// own; every message box goes through one Show overload that consults the Answer hook first.
    /// </summary>
    public enum ImageLocation { Default, TopCenter, TopLeft, TopRight, MiddleCenter, MiddleLeft, MiddleRight, BottomCenter, BottomLeft, BottomRight }
    public enum FormBorderEffect { Default, None, Shadow, Glow }

    /// <summary>Marks an object that shares style settings with editors (only referenced).</summary>
    public interface IStyleController { }

    public class XtraForm : Form
    {
        private readonly AppearanceObject appearance = new AppearanceObject();
        public AppearanceObject Appearance { get { return appearance; } }
        /// <summary>
        /// Only stored: nothing in the form reads it, whereas DevExpress draws the chosen shadow or
        /// glow around the form.
        /// </summary>
        public FormBorderEffect FormBorderEffect { get; set; }
    }

    public class XtraUserControl : UserControl { }

    /// <summary>All message dialogs of the program go through here.</summary>
    public static class XtraMessageBox
    {
        /// <summary>When set, answers instead of a dialog (headless runs).</summary>
        public static Func<string, string, MessageBoxButtons, DialogResult> Answer;

        public static DialogResult Show(string text) { return Show(null, text, "", MessageBoxButtons.OK); }
        public static DialogResult Show(string text, string caption) { return Show(null, text, caption, MessageBoxButtons.OK); }
        public static DialogResult Show(IWin32Window owner, string text) { return Show(owner, text, "", MessageBoxButtons.OK); }
        public static DialogResult Show(IWin32Window owner, string text, string caption) { return Show(owner, text, caption, MessageBoxButtons.OK); }
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons)
        {
            if (Answer != null) return Answer(text, caption, buttons);
            return owner == null ? MessageBox.Show(text, caption, buttons) : MessageBox.Show(owner, text, caption, buttons);
        }
    }

    public class SimpleButton : Button
    {
        private static readonly ToolTip tips = new ToolTip();
        private readonly AppearanceObject appearance = new AppearanceObject();
        private string toolTip;
        private bool painting;
        public SimpleButton() { Padding = System.Windows.Forms.Padding.Empty; }
        public AppearanceObject Appearance { get { return appearance; } }
        public ImageLocation ImageLocation { get; set; }
        public IStyleController StyleController { get; set; }
        public string ToolTip
        {
            get { return toolTip; }
            set { toolTip = value; tips.SetToolTip(this, value); }
        }

        /// <summary>The caption is drawn here: Mono's button leaves it out when the button is low.</summary>
        public override string Text
        {
            get { return painting ? "" : base.Text; }
            set { base.Text = value; }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            painting = true;
            try { base.OnPaint(e); }
            finally { painting = false; }
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, Enabled ? ForeColor : SystemColors.GrayText,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.NoPadding);
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            appearance.ApplyTo(this);
        }
    }

    public class LabelControl : Label
    {
        private readonly AppearanceObject appearance = new AppearanceObject();
        public LabelControl() { AutoSize = true; }
        public AppearanceObject Appearance { get { return appearance; } }
        /// <summary>
        /// Only stored here; DevExpress draws a line beside the label text when it is set.
        /// </summary>
        public bool LineVisible { get; set; }
        public IStyleController StyleController { get; set; }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            appearance.ApplyTo(this);
            TextAlign = appearance.Alignment(TextAlign);
        }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        private readonly AppearanceObject appearance = new AppearanceObject();
        private BorderStyles borderStyle;
        public PanelControl() { base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle; }
        public AppearanceObject Appearance { get { return appearance; } }
        public new BorderStyles BorderStyle
        {
            get { return borderStyle; }
            set
            {
                borderStyle = value;
                base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
            }
        }
        public void BeginInit() { }
        public void EndInit() { }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (!appearance.BackColor.IsEmpty && appearance.BackColor.A == 255) BackColor = appearance.BackColor;
        }
    }

    /// <summary>A panel with its caption drawn on top.</summary>
    public class GroupControl : PanelControl
    {
        private const int CaptionHeight = 22;
        public GroupControl() { SetStyle(ControlStyles.ResizeRedraw, true); }

        public override Rectangle DisplayRectangle
        {
            get
            {
                var r = base.DisplayRectangle;
                return new Rectangle(r.X, r.Y + CaptionHeight, r.Width, Math.Max(0, r.Height - CaptionHeight));
            }
        }

        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var cap = new Rectangle(0, 0, ClientSize.Width, CaptionHeight);
            e.Graphics.FillRectangle(SystemBrushes.Control, cap);
            TextRenderer.DrawText(e.Graphics, Text, Font, new Rectangle(6, 0, cap.Width - 6, cap.Height), ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
            e.Graphics.DrawLine(SystemPens.ControlDark, 0, CaptionHeight - 1, cap.Width, CaptionHeight - 1);
        }
    }

    public class SplitGroupPanel : PanelControl
    {
        public SplitGroupPanel() { BorderStyle = BorderStyles.NoBorder; }
    }

    /// <summary>Two panels side by side; the left one is SplitterPosition wide.</summary>
    public class SplitContainerControl : Control, ISupportInitialize
    {
        private readonly SplitGroupPanel panel1 = new SplitGroupPanel();
        private readonly SplitGroupPanel panel2 = new SplitGroupPanel();
        private int splitterPosition = 100;

        public SplitContainerControl()
        {
            Controls.Add(panel1);
            Controls.Add(panel2);
        }

        public SplitGroupPanel Panel1 { get { return panel1; } }
        public SplitGroupPanel Panel2 { get { return panel2; } }
        public int SplitterPosition
        {
            get { return splitterPosition; }
            set { splitterPosition = value; PerformLayout(); }
        }
        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>
        /// The 5-pixel gap between the panels cannot be dragged, since no mouse input is handled,
        /// whereas DevExpress lets the user move the splitter.
        /// </summary>
        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            var r = ClientRectangle;
            int left = Math.Max(0, Math.Min(splitterPosition, r.Width));
            panel1.Bounds = new Rectangle(0, 0, left, r.Height);
            panel2.Bounds = new Rectangle(Math.Min(left + 5, r.Width), 0, Math.Max(0, r.Width - left - 5), r.Height);
        }
    }
}
