// Stands in for DevExpress (DevExpress.XtraEditors.Controls, .Mask): editor buttons, item collections and event args used by this project.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum ButtonPredefines { Glyph, Close, Right, Left, Up, Down, Ellipsis, Undo, Redo, Delete, OK, Plus, Minus, Combo, DropDown, SpinUp, SpinDown, Search, Clear }
    public enum CheckStyles { Standard, Radio }
    public enum PictureSizeMode { Clip, Stretch, Zoom, Squeeze }
    public enum TextEditStyles { Standard, HideTextEditor, DisableTextEditor }
    public enum ShowDropDown { Never, SingleClick, DoubleClick }

    public class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; Enabled = true; Visible = true; Caption = ""; }
        /// <summary>
        /// imageLocation, shortcut, appearance, superTip and enableImageTransparency are dropped
        /// here. DevExpress keeps them on the button; for example, the shortcut key presses it.
        /// </summary>
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            ImageLocation imageLocation, Image image, KeyShortcut shortcut, AppearanceObject appearance,
            string toolTip, object tag, SuperToolTip superTip, bool enableImageTransparency)
        {
            Kind = kind; Caption = caption; Width = width; Enabled = enabled; Visible = visible; IsLeft = isLeft;
            Image = image; ToolTip = toolTip; Tag = tag;
        }
        public ButtonPredefines Kind { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
        public bool Enabled { get; set; }
        public bool Visible { get; set; }
        public bool IsLeft { get; set; }
        public Image Image { get; set; }
        public string ToolTip { get; set; }
        public object Tag { get; set; }
    }

    public class EditorButtonCollection : Collection<EditorButton>
    {
        internal Action Changed;
        public void AddRange(EditorButton[] buttons) { foreach (var b in buttons) Add(b); }
        protected override void InsertItem(int index, EditorButton item) { base.InsertItem(index, item); if (Changed != null) Changed(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); if (Changed != null) Changed(); }
        protected override void ClearItems() { base.ClearItems(); if (Changed != null) Changed(); }
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; private set; }
    }
    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class ChangingEventArgs : CancelEventArgs
    {
        public ChangingEventArgs(object oldValue, object newValue) { OldValue = oldValue; NewValue = newValue; }
        public object OldValue { get; private set; }
        public object NewValue { get; set; }
    }
    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);

    public class LookUpColumnInfo
    {
        public LookUpColumnInfo(string fieldName, string caption) { FieldName = fieldName; Caption = caption; Visible = true; }
        /// <summary>
        /// formatType, formatString and alignment are dropped, whereas DevExpress uses them to
        /// format and align the column's cells.
        /// </summary>
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment)
        {
            FieldName = fieldName; Caption = caption; Width = width; Visible = visible;
        }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
        public bool Visible { get; set; }
    }

    public class LookUpColumnInfoCollection : List<LookUpColumnInfo>
    {
        public new void AddRange(IEnumerable<LookUpColumnInfo> items) { base.AddRange(items); }
    }

    /// <summary>Items of a combo box; changes are shown by the owning editor.</summary>
    public class ComboBoxItemCollection : CollectionBase
    {
        internal Action Changed;
        public object this[int index] { get { return InnerList[index]; } set { List[index] = value; } }
        public int Add(object item) { return List.Add(item); }
        public void AddRange(object[] items) { foreach (var i in items) InnerList.Add(i); OnChanged(); }
        private void OnChanged() { if (Changed != null) Changed(); }
        protected override void OnClearComplete() { OnChanged(); }
        protected override void OnInsertComplete(int index, object value) { OnChanged(); }
        protected override void OnRemoveComplete(int index, object value) { OnChanged(); }
        protected override void OnSetComplete(int index, object oldValue, object newValue) { OnChanged(); }
    }

    public class RadioGroupItem
    {
        private string description;
        private bool enabled = true;
        internal Action Changed;
        public RadioGroupItem() { }
        public RadioGroupItem(object value, string description) { Value = value; this.description = description; }
        public object Value { get; set; }
        public string Description { get { return description; } set { description = value; if (Changed != null) Changed(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; if (Changed != null) Changed(); } }
    }

    public class RadioGroupItemCollection : Collection<RadioGroupItem>
    {
        internal Action Changed;
        public void AddRange(RadioGroupItem[] items) { foreach (var i in items) Add(i); }
        private void OnChanged() { foreach (var i in this) i.Changed = Changed; if (Changed != null) Changed(); }
        protected override void InsertItem(int index, RadioGroupItem item) { base.InsertItem(index, item); OnChanged(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); OnChanged(); }
        protected override void SetItem(int index, RadioGroupItem item) { base.SetItem(index, item); OnChanged(); }
        protected override void ClearItems() { base.ClearItems(); OnChanged(); }
    }

    public class CheckedListBoxItem
    {
        public CheckedListBoxItem() { Enabled = true; }
        public CheckedListBoxItem(object value, string description) : this() { Value = value; Description = description; }
        public object Value { get; set; }
        public string Description { get; set; }
        public CheckState CheckState { get; set; }
        public bool Enabled { get; set; }
        public override string ToString() { return Description ?? (Value == null ? "" : Value.ToString()); }
    }

    public class CheckedListBoxItemCollection : List<CheckedListBoxItem> { }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom }

    public class MaskProperties
    {
        public string EditMask { get; set; }
        public bool IgnoreMaskBlank { get; set; }
        public MaskType MaskType { get; set; }

        /// <summary>True when the text can still grow into a match of a RegEx mask.</summary>
        internal bool Accepts(string text)
        {
            // Only RegEx masks are checked here. Numeric, DateTime, Simple and the other mask
            // types let any text through, whereas DevExpress limits typing to what those masks
            // allow.
            if (MaskType != MaskType.RegEx || string.IsNullOrEmpty(EditMask) || string.IsNullOrEmpty(text)) return true;
            // A prefix of a valid text must be allowed while typing: lower bounds of counted repeats become 0.
            string prefixMask = System.Text.RegularExpressions.Regex.Replace(EditMask, @"\{(\d+)(,(\d*))?\}",
                m => m.Groups[2].Success ? "{0," + m.Groups[3].Value + "}" : "{0," + m.Groups[1].Value + "}");
            try { return System.Text.RegularExpressions.Regex.IsMatch(text, "^(?:" + prefixMask + ")$"); }
            catch (ArgumentException) { return true; }
        }
    }
}
