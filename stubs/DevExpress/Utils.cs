// Stands in for DevExpress (DevExpress.Utils and small namespaces): the members this project uses, on plain Windows Forms.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { Default, True, False }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum HKeyPrefix { Default, None, Show, Hide }
    public enum FormatType { None, Numeric, DateTime, Custom }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public HKeyPrefix HotkeyPrefix { get; set; }
    }

    public class AppearanceObject
    {
        private readonly AppearanceOptions options = new AppearanceOptions();
        private readonly TextOptions textOptions = new TextOptions();
        public Color BackColor { get; set; }
        public Color BorderColor { get; set; }
        public Color ForeColor { get; set; }
        public Font Font { get; set; }
        public int MaskOpacity { get; set; }
        public AppearanceOptions Options { get { return options; } }
        public TextOptions TextOptions { get { return textOptions; } }

        /// <summary>
        /// Resets only the colours, the font and the Use flags in this stub, leaving TextOptions as
        /// they were, whereas DevExpress's Reset restores every appearance setting to its default,
        /// text options included.
        /// </summary>
        public void Reset()
        {
            BackColor = BorderColor = ForeColor = Color.Empty;
            Font = null;
            options.UseBackColor = options.UseBorderColor = options.UseFont = options.UseForeColor = options.UseTextOptions = false;
        }

        /// <summary>Copies the font and colours that were set onto a control.</summary>
        internal void ApplyTo(Control c)
        {
            if (Font != null) c.Font = Font;
            if (!ForeColor.IsEmpty) c.ForeColor = ForeColor;
            if (!BackColor.IsEmpty && (BackColor.A == 255 || c is Label || c is Panel)) c.BackColor = BackColor;
        }

        internal ContentAlignment Alignment(ContentAlignment dflt)
        {
            switch (TextOptions.HAlignment)
            {
                case HorzAlignment.Near: return ContentAlignment.MiddleLeft;
                case HorzAlignment.Center: return ContentAlignment.MiddleCenter;
                case HorzAlignment.Far: return ContentAlignment.MiddleRight;
                default: return dflt;
            }
        }
    }

    public class SerializableAppearanceObject : AppearanceObject
    {
        public Color BackColor2 { get; set; }
    }

    public class FormatInfo
    {
        public string FormatString { get; set; }
        public FormatType FormatType { get; set; }
    }

    public class KeyShortcut
    {
        public KeyShortcut(Keys key) { Key = key; }
        public Keys Key { get; private set; }
    }

    public abstract class BaseToolTipItem { }
    public class ToolTipItem : BaseToolTipItem
    {
        public int LeftIndent { get; set; }
        public string Text { get; set; }
    }
    public class ToolTipTitleItem : ToolTipItem { }
    public class ToolTipSeparatorItem : BaseToolTipItem { }
    public class ToolTipItemCollection : List<BaseToolTipItem> { }

    public class SuperToolTip
    {
        private readonly ToolTipItemCollection items = new ToolTipItemCollection();
        public ToolTipItemCollection Items { get { return items; } }

        internal string ToText()
        {
            var parts = new List<string>();
            foreach (var i in items) { var t = i as ToolTipItem; if (t != null && !string.IsNullOrEmpty(t.Text)) parts.Add(t.Text); }
            return string.Join(Environment.NewLine, parts);
        }
    }
}

namespace DevExpress.Data.Filtering
{
    public enum FilterCondition { Default, Contains, StartsWith, Like, Equals }
}

namespace DevExpress.Data
{
    /// <summary>Sort direction (only named so that the namespace exists).</summary>
    public enum ColumnSortOrder { None, Ascending, Descending }
}

namespace DevExpress.LookAndFeel
{
    /// <summary>Look-and-feel style (only named so that the namespace exists).</summary>
    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, WindowsXP, Skin }
}

namespace DevExpress.XtraNavBar
{
    /// <summary>Placeholder so that the namespace exists.</summary>
    public enum NavBarGroupStyle { Default }
}

namespace DevExpress.XtraBars.Docking2010
{
    /// <summary>Placeholder so that the namespace exists.</summary>
    public enum DocumentManagerState { Default }
}
