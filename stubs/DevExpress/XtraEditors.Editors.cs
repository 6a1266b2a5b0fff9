// Stands in for DevExpress (DevExpress.XtraEditors value editors): each editor hosts a plain Windows Forms control.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>An editor: EditValue plus the plain control showing it. Setting a value in code raises the change events.</summary>
    public abstract class BaseEdit : Control
    {
        protected readonly RepositoryItem properties;
        protected object editValue;
        protected int updating;

        protected BaseEdit()
        {
            properties = CreateProperties();
            properties.OwnerEdit = this;
        }

        protected abstract RepositoryItem CreateProperties();
        /// <summary>
        /// Stored only; DevExpress takes the editor's appearance and border style from its
        /// StyleController.
        /// </summary>
        public IStyleController StyleController { get; set; }
        public object MenuManager { get; set; }
        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;

        public virtual object EditValue
        {
            get { return editValue; }
            set { SetEditValue(value, true); }
        }

        protected void SetEditValue(object value, bool show)
        {
            if (Equals(editValue, value)) return;
            var e = new ChangingEventArgs(editValue, value);
            if (EditValueChanging != null) EditValueChanging(this, e);
            if (e.Cancel) { ShowValue(); return; }
            editValue = value;
            if (show) ShowValue();
            OnEditValueChanged();
        }

        protected virtual void OnEditValueChanged() { if (EditValueChanged != null) EditValueChanged(this, EventArgs.Empty); }
        protected virtual void ShowValue() { }
        internal protected virtual void ApplyProperties() { if (properties.Appearance.Font != null) Font = properties.Appearance.Font; }

        /// <summary>Puts the inner control in and passes its keyboard and mouse events on as this editor's.</summary>
        protected T Host<T>(T inner) where T : Control
        {
            inner.Dock = DockStyle.Fill;
            inner.KeyDown += (s, e) => OnKeyDown(e);
            inner.KeyPress += (s, e) => OnKeyPress(e);
            inner.KeyUp += (s, e) => OnKeyUp(e);
            inner.Click += (s, e) => OnClick(e);
            inner.DoubleClick += (s, e) => OnDoubleClick(e);
            inner.MouseUp += (s, e) => OnMouseUp(e);
            Controls.Add(inner);
            return inner;
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            ApplyProperties();
        }

        protected override Size DefaultSize { get { return new Size(100, 20); } }
    }

    public class TextEdit : BaseEdit
    {
        private static readonly ToolTip tips = new ToolTip();
        protected readonly Control inner;
        private string toolTip;

        public TextEdit()
        {
            inner = Host(CreateInner());
            inner.TextChanged += (s, e) => { if (updating == 0) OnInnerTextChanged(); OnTextChanged(e); };
            var box = inner as TextBox;
            if (box != null) box.KeyPress += OnMaskKeyPress;
        }

        protected override RepositoryItem CreateProperties() { return new RepositoryItemTextEdit(); }
        public RepositoryItemTextEdit Properties { get { return (RepositoryItemTextEdit)properties; } }
        protected virtual Control CreateInner() { return new TextBox(); }
        protected virtual void OnInnerTextChanged() { SetEditValue(inner.Text, false); }

        public string ToolTip
        {
            get { return toolTip; }
            set { toolTip = value; tips.SetToolTip(inner, value); }
        }

        public override string Text
        {
            get { return inner == null ? base.Text : inner.Text; }
            set { if (inner == null) base.Text = value; else inner.Text = value ?? ""; }
        }

        protected override void ShowValue()
        {
            updating++;
            try { inner.Text = editValue == null ? "" : editValue.ToString(); }
            finally { updating--; }
        }

        internal protected override void ApplyProperties()
        {
            base.ApplyProperties();
            var box = inner as TextBox;
            if (box != null && Properties.MaxLength > 0) box.MaxLength = Properties.MaxLength;
            if (box != null) box.PasswordChar = Properties.PasswordChar;
        }

        private void OnMaskKeyPress(object sender, KeyPressEventArgs e)
        {
            var box = (TextBox)inner;
            if (char.IsControl(e.KeyChar)) return;
            string next = box.Text.Substring(0, box.SelectionStart) + e.KeyChar + box.Text.Substring(box.SelectionStart + box.SelectionLength);
            if (!Properties.Mask.Accepts(next)) e.Handled = true;
        }
    }

    /// <summary>A text box with a button per EditorButton.</summary>
    public class ButtonEdit : TextEdit
    {
        private readonly List<Button> shown = new List<Button>();
        protected override RepositoryItem CreateProperties() { return new RepositoryItemButtonEdit(); }
        public new RepositoryItemButtonEdit Properties { get { return (RepositoryItemButtonEdit)properties; } }
        public event ButtonPressedEventHandler ButtonPressed;

        protected virtual bool ShowsButton(EditorButton b) { return b.Visible; }

        internal protected override void ApplyProperties()
        {
            base.ApplyProperties();
            var box = inner as TextBox;
            // HideTextEditor and DisableTextEditor both just make the text read-only here;
            // DevExpress hides the text box entirely for HideTextEditor.
            if (box != null) box.ReadOnly = Properties.TextEditStyle != TextEditStyles.Standard;
            foreach (var old in shown) { Controls.Remove(old); old.Dispose(); }
            shown.Clear();
            foreach (var eb in Properties.Buttons.Where(ShowsButton))
            {
                var b = new Button { Width = eb.Width > 0 ? eb.Width : 22, Dock = eb.IsLeft ? DockStyle.Left : DockStyle.Right, Enabled = eb.Enabled, Text = ButtonText(eb), Image = eb.Image, TabStop = false, FlatStyle = FlatStyle.Flat };
                var pressed = eb;
                b.Click += (s, e) => PerformClick(pressed);
                shown.Add(b);
                Controls.Add(b);
            }
            inner.BringToFront();
        }

        private static string ButtonText(EditorButton eb)
        {
            if (!string.IsNullOrEmpty(eb.Caption)) return eb.Caption;
            switch (eb.Kind)
            {
                case ButtonPredefines.Ellipsis: return "...";
                case ButtonPredefines.Combo:
                case ButtonPredefines.DropDown: return "v";
                case ButtonPredefines.Delete:
                case ButtonPredefines.Close:
                case ButtonPredefines.Clear: return "x";
                case ButtonPredefines.Search: return "?";
                default: return eb.Image == null ? "o" : "";
            }
        }

        protected virtual void PerformClick(EditorButton button)
        {
            var e = new ButtonPressedEventArgs(button);
            if (ButtonPressed != null) ButtonPressed(this, e);
            Properties.RaiseButtonClick(this, e);
        }
    }

    public class SearchControl : ButtonEdit
    {
        public SearchControl() { editValue = ""; }
        protected override RepositoryItem CreateProperties() { return new RepositoryItemSearchControl(); }
        public new RepositoryItemSearchControl Properties { get { return (RepositoryItemSearchControl)properties; } }
        protected override bool ShowsButton(EditorButton b) { return b.Visible && (b.Kind != ButtonPredefines.Search || Properties.ShowSearchButton); }
        public override object EditValue { get { return editValue; } set { base.EditValue = value ?? ""; } }
    }

    /// <summary>Drop-down list of Properties.Items; EditValue is the chosen item (or the typed text).</summary>
    public class ComboBoxEdit : ButtonEdit
    {
        protected override RepositoryItem CreateProperties() { return new RepositoryItemComboBox(); }
        public new RepositoryItemComboBox Properties { get { return (RepositoryItemComboBox)properties; } }
        protected override Control CreateInner()
        {
            var cb = new ComboBox();
            cb.SelectedIndexChanged += (s, e) =>
            {
                if (updating > 0) return;
                SetEditValue(cb.SelectedIndex < 0 ? null : cb.SelectedItem, false);
                OnSelectedIndexChanged(e);
            };
            return cb;
        }
        /// <summary>
        /// Every EditorButton is hidden, including ones added to Properties.Buttons, which
        /// DevExpress shows next to the drop-down button.
        /// </summary>
        protected override bool ShowsButton(EditorButton b) { return false; }
        protected ComboBox Combo { get { return (ComboBox)inner; } }
        public event EventHandler SelectedIndexChanged;
        protected virtual void OnSelectedIndexChanged(EventArgs e) { if (SelectedIndexChanged != null) SelectedIndexChanged(this, e); }

        public int SelectedIndex
        {
            get { return Combo.SelectedIndex; }
            set { Combo.SelectedIndex = value; }
        }

        protected override void OnInnerTextChanged()
        {
            if (Combo.DropDownStyle == ComboBoxStyle.DropDown && Combo.SelectedIndex < 0) SetEditValue(Combo.Text, false);
        }

        protected override void ShowValue()
        {
            int old = Combo.SelectedIndex;
            int index = IndexOfValue(editValue);
            updating++;
            try
            {
                Combo.SelectedIndex = index;
                if (index < 0 && Combo.DropDownStyle == ComboBoxStyle.DropDown) Combo.Text = editValue == null ? "" : editValue.ToString();
            }
            finally { updating--; }
            if (old != index) OnSelectedIndexChanged(EventArgs.Empty);
        }

        private int IndexOfValue(object value)
        {
            if (value == null) return -1;
            for (int i = 0; i < Combo.Items.Count; i++)
                if (Equals(Combo.Items[i], value) || Equals(Combo.Items[i].ToString(), value.ToString())) return i;
            return -1;
        }

        internal protected override void ApplyProperties()
        {
            base.ApplyProperties();
            updating++;
            try
            {
                Combo.DropDownStyle = Properties.TextEditStyle == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
                Combo.Items.Clear();
                foreach (var item in Properties.Items) Combo.Items.Add(item);
            }
            finally { updating--; }
            ShowValue();
        }
    }

    /// <summary>One row of a bound list: the value (ValueMember) and the text shown (DisplayMember).</summary>
    internal sealed class ListEntry
    {
        public object Value;
        public object Row;
        public string Display;
        public override string ToString() { return Display; }

        public static object Read(object row, string member)
        {
            if (row == null || string.IsNullOrEmpty(member)) return row;
            var p = TypeDescriptor.GetProperties(row).Find(member, true);
            return p == null ? null : p.GetValue(row);
        }

        public static List<ListEntry> From(object dataSource, string valueMember, string displayMember)
        {
            var list = new List<ListEntry>();
            var rows = dataSource as IEnumerable;
            if (rows == null || dataSource is string) return list;
            foreach (var row in rows)
            {
                var shown = Read(row, displayMember);
                list.Add(new ListEntry { Row = row, Value = Read(row, valueMember), Display = shown == null ? "" : shown.ToString() });
            }
            return list;
        }
    }

    /// <summary>Pick a row of Properties.DataSource; EditValue is its ValueMember, null shows NullText.</summary>
    public class LookUpEdit : ButtonEdit
    {
        private List<ListEntry> entries = new List<ListEntry>();
        protected override RepositoryItem CreateProperties() { return new RepositoryItemLookUpEdit(); }
        public new RepositoryItemLookUpEdit Properties { get { return (RepositoryItemLookUpEdit)properties; } }
        /// <summary>
        /// As in ComboBoxEdit, added buttons are never shown here, unlike in DevExpress.
        /// </summary>
        protected override bool ShowsButton(EditorButton b) { return false; }
        private ComboBox Combo { get { return (ComboBox)inner; } }

        protected override Control CreateInner()
        {
            var cb = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
            cb.SelectedIndexChanged += (s, e) =>
            {
                if (updating > 0) return;
                var entry = cb.SelectedItem as ListEntry;
                SetEditValue(entry == null ? null : entry.Value, false);
            };
            return cb;
        }

        protected override void OnInnerTextChanged() { }

        protected override void ShowValue()
        {
            updating++;
            try
            {
                int index = 0;
                for (int i = 1; i < Combo.Items.Count; i++)
                {
                    var v = ((ListEntry)Combo.Items[i]).Value;
                    if (editValue != null && (Equals(v, editValue) || (v != null && v.ToString() == editValue.ToString()))) { index = i; break; }
                }
                if (index < Combo.Items.Count) Combo.SelectedIndex = index;
            }
            finally { updating--; }
        }

        internal protected override void ApplyProperties()
        {
            base.ApplyProperties();
            entries = ListEntry.From(Properties.DataSource, Properties.ValueMember, Properties.DisplayMember);
            updating++;
            try
            {
                Combo.Items.Clear();
                // A first entry carrying NullText stands for null and is picked by ShowValue when
                // no value matches. DevExpress shows NullText in the edit box instead and adds no
                // such row to the list.
                Combo.Items.Add(new ListEntry { Display = Properties.NullText ?? "" });
                foreach (var e in entries) Combo.Items.Add(e);
            }
            finally { updating--; }
            ShowValue();
        }
    }

    /// <summary>Date and time picker; DateTime is DateTime.MinValue while EditValue is null.</summary>
    public class DateEdit : ButtonEdit
    {
        protected override RepositoryItem CreateProperties() { return new RepositoryItemDateEdit(); }
        public new RepositoryItemDateEdit Properties { get { return (RepositoryItemDateEdit)properties; } }
        /// <summary>
        /// Added buttons are never shown here, unlike in DevExpress.
        /// </summary>
        protected override bool ShowsButton(EditorButton b) { return false; }
        private DateTimePicker Picker { get { return (DateTimePicker)inner; } }

        protected override Control CreateInner()
        {
            var p = new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = " " };
            p.ValueChanged += (s, e) => { if (updating == 0) EditValue = p.Value; };
            return p;
        }

        protected override void OnInnerTextChanged() { }

        public DateTime DateTime
        {
            get { return editValue is DateTime ? (DateTime)editValue : DateTime.MinValue; }
            set { EditValue = value; }
        }

        public override object EditValue
        {
            get { return editValue; }
            set
            {
                if (value is DateTime)
                {
                    var d = (DateTime)value;
                    if (Properties.MinValue != DateTime.MinValue && d < Properties.MinValue) d = Properties.MinValue;
                    if (Properties.MaxValue != DateTime.MinValue && d > Properties.MaxValue) d = Properties.MaxValue;
                    value = d;
                }
                SetEditValue(value, true);
            }
        }

        /// <summary>
        /// Only moves focus to the picker; DevExpress opens the calendar drop-down.
        /// </summary>
        public void ShowPopup() { Picker.Focus(); }

        protected override void ShowValue()
        {
            updating++;
            try
            {
                if (editValue is DateTime)
                {
                    var d = (DateTime)editValue;
                    if (d >= Picker.MinDate && d <= Picker.MaxDate) Picker.Value = d;
                    Picker.CustomFormat = string.IsNullOrEmpty(Properties.DisplayFormat.FormatString) ? "yyyy-MM-dd" : Properties.DisplayFormat.FormatString;
                }
                else Picker.CustomFormat = " ";
            }
            finally { updating--; }
        }

        internal protected override void ApplyProperties()
        {
            base.ApplyProperties();
            updating++;
            try
            {
                Picker.MinDate = DateTimePicker.MinimumDateTime;
                Picker.MaxDate = DateTimePicker.MaximumDateTime;
                if (Properties.MaxValue > DateTimePicker.MinimumDateTime) Picker.MaxDate = Properties.MaxValue;
                if (Properties.MinValue > DateTimePicker.MinimumDateTime && Properties.MinValue <= Picker.MaxDate) Picker.MinDate = Properties.MinValue;
            }
            finally { updating--; }
            ShowValue();
        }
    }

    /// <summary>A drop-down of check boxes built from Properties.DataSource; EditValue lists the checked values.</summary>
    public class CheckedComboBoxEdit : ButtonEdit
    {
        private readonly ContextMenuStrip menu = new ContextMenuStrip();
        protected override RepositoryItem CreateProperties() { return new RepositoryItemCheckedComboBoxEdit(); }
        public new RepositoryItemCheckedComboBoxEdit Properties { get { return (RepositoryItemCheckedComboBoxEdit)properties; } }
        protected override bool ShowsButton(EditorButton b) { return b.Visible && Properties.ShowButtons; }

        public CheckedComboBoxEdit()
        {
            ((TextBox)inner).ReadOnly = true;
            menu.Closing += (s, e) => { if (e.CloseReason == ToolStripDropDownCloseReason.ItemClicked) e.Cancel = true; };
            inner.Click += (s, e) => ShowPopup();
        }

        protected override void OnInnerTextChanged() { }
        protected override void PerformClick(EditorButton button) { base.PerformClick(button); ShowPopup(); }

        private void ShowPopup()
        {
            menu.Items.Clear();
            var items = Properties.Items;
            if (Properties.SelectAllItemVisible)
            {
                var all = new ToolStripMenuItem(Properties.SelectAllItemCaption ?? "(All)") { Checked = items.Count > 0 && items.All(i => i.CheckState == CheckState.Checked) };
                all.Click += (s, e) => { foreach (var i in items.Where(x => x.Enabled)) i.CheckState = all.Checked ? CheckState.Unchecked : CheckState.Checked; UserChanged(); };
                menu.Items.Add(all);
            }
            foreach (var item in items)
            {
                var it = item;
                var mi = new ToolStripMenuItem(item.ToString()) { Checked = item.CheckState == CheckState.Checked, Enabled = item.Enabled };
                mi.Click += (s, e) => { it.CheckState = it.CheckState == CheckState.Checked ? CheckState.Unchecked : CheckState.Checked; UserChanged(); };
                menu.Items.Add(mi);
            }
            menu.Show(this, new Point(0, Height));
        }

        private void UserChanged()
        {
            for (int i = 0, k = Properties.SelectAllItemVisible ? 1 : 0; i < Properties.Items.Count; i++, k++)
                ((ToolStripMenuItem)menu.Items[k]).Checked = Properties.Items[i].CheckState == CheckState.Checked;
            if (Properties.SelectAllItemVisible)
                ((ToolStripMenuItem)menu.Items[0]).Checked = Properties.Items.All(i => i.CheckState == CheckState.Checked);
            SetEditValue(CheckedText(), true);
        }

        public void CheckAll()
        {
            foreach (var i in Properties.Items) i.CheckState = CheckState.Checked;
            SetEditValue(CheckedText(), true);
        }

        private string CheckedText()
        {
            return string.Join(", ", Properties.Items.Where(i => i.CheckState == CheckState.Checked).Select(i => i.Value == null ? "" : i.Value.ToString()));
        }

        protected override void ShowValue()
        {
            updating++;
            try
            {
                var names = Properties.Items.Where(i => i.CheckState == CheckState.Checked).Select(i => i.ToString()).ToList();
                inner.Text = names.Count == 0 ? (Properties.NullText ?? "") : names.Count == Properties.Items.Count && Properties.SelectAllItemVisible ? (Properties.SelectAllItemCaption ?? "") : string.Join(", ", names);
            }
            finally { updating--; }
        }

        internal protected override void ApplyProperties()
        {
            base.ApplyProperties();
            if (Properties.DataSource != null)
            {
                var entries = ListEntry.From(Properties.DataSource, Properties.ValueMember, Properties.DisplayMember);
                var same = entries.Select(e => e.Value).SequenceEqual(Properties.Items.Select(i => i.Value));
                if (!same)
                {
                    Properties.Items.Clear();
                    foreach (var e in entries) Properties.Items.Add(new CheckedListBoxItem(e.Value, e.Display));
                }
            }
            ShowValue();
        }
    }

    public class CheckEdit : BaseEdit
    {
        private readonly CheckBox box;
        private CheckState shownState;

        public CheckEdit()
        {
            box = Host(new CheckBox());
            EventHandler changed = (s, e) =>
            {
                if (updating > 0 || box.CheckState == shownState) return;
                shownState = box.CheckState;
                SetEditValue(box.Checked, false);
                if (CheckedChanged != null) CheckedChanged(this, e);
            };
            box.CheckedChanged += changed;
            box.CheckStateChanged += changed;
            editValue = false;
        }

        protected override RepositoryItem CreateProperties() { return new RepositoryItemCheckEdit(); }
        public RepositoryItemCheckEdit Properties { get { return (RepositoryItemCheckEdit)properties; } }
        public event EventHandler CheckedChanged;
        public bool Checked { get { return box.Checked; } set { box.Checked = value; } }
        public CheckState CheckState { get { return box.CheckState; } set { box.CheckState = value; } }
        public override string Text { get { return properties == null ? base.Text : Properties.Caption ?? ""; } set { if (properties == null) base.Text = value; else Properties.Caption = value; } }

        public override object EditValue
        {
            get { return editValue; }
            set { if (value is bool) box.Checked = (bool)value; else SetEditValue(value, true); }
        }

        internal protected override void ApplyProperties()
        {
            base.ApplyProperties();
            box.Text = Properties.Caption;
        }
    }

    /// <summary>Radio buttons for Properties.Items, side by side (or stacked when taller than wide).</summary>
    public class RadioGroup : BaseEdit
    {
        private readonly List<RadioButton> buttons = new List<RadioButton>();
        private int selectedIndex = -1;

        public RadioGroup() { }
        protected override RepositoryItem CreateProperties() { return new RepositoryItemRadioGroup(); }
        public RepositoryItemRadioGroup Properties { get { return (RepositoryItemRadioGroup)properties; } }
        public event EventHandler SelectedIndexChanged;

        public int SelectedIndex
        {
            get { return selectedIndex; }
            set
            {
                if (value < -1 || value >= Properties.Items.Count) value = -1;
                if (value == selectedIndex) return;
                selectedIndex = value;
                updating++;
                try { for (int i = 0; i < buttons.Count; i++) buttons[i].Checked = i == value; }
                finally { updating--; }
                SetEditValue(value < 0 ? null : Properties.Items[value].Value, false);
                if (SelectedIndexChanged != null) SelectedIndexChanged(this, EventArgs.Empty);
            }
        }

        public override object EditValue
        {
            get { return editValue; }
            set
            {
                for (int i = 0; i < Properties.Items.Count; i++)
                    if (Equals(Properties.Items[i].Value, value)) { SelectedIndex = i; return; }
                SetEditValue(value, false);
            }
        }

        internal protected override void ApplyProperties()
        {
            base.ApplyProperties();
            var items = Properties.Items;
            if (buttons.Count != items.Count)
            {
                foreach (var b in buttons) { Controls.Remove(b); b.Dispose(); }
                buttons.Clear();
                for (int i = 0; i < items.Count; i++)
                {
                    int index = i;
                    var rb = new RadioButton { AutoCheck = true, BackColor = Color.Transparent };
                    rb.CheckedChanged += (s, e) => { if (updating == 0 && rb.Checked) SelectedIndex = index; };
                    buttons.Add(rb);
                    Controls.Add(rb);
                }
                if (selectedIndex >= items.Count) selectedIndex = -1;
            }
            updating++;
            try
            {
                for (int i = 0; i < items.Count; i++)
                {
                    buttons[i].Text = items[i].Description;
                    buttons[i].Enabled = items[i].Enabled;
                    buttons[i].Checked = i == selectedIndex;
                }
            }
            finally { updating--; }
            PerformLayout();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            int n = buttons.Count;
            if (n == 0) return;
            bool stacked = Height > Width;
            for (int i = 0; i < n; i++)
                buttons[i].Bounds = stacked
                    ? new Rectangle(2, i * Height / n, Width - 4, Height / n)
                    : new Rectangle(2 + i * (Width - 4) / n, 0, (Width - 4) / n, Height);
        }
    }

    public class PictureEdit : BaseEdit
    {
        private readonly PictureBox box;
        public PictureEdit() { box = Host(new PictureBox()); }
        protected override RepositoryItem CreateProperties() { return new RepositoryItemPictureEdit(); }
        public RepositoryItemPictureEdit Properties { get { return (RepositoryItemPictureEdit)properties; } }
        public Image Image { get { return box.Image; } set { EditValue = value; } }
        protected override void ShowValue() { box.Image = editValue as Image; }

        internal protected override void ApplyProperties()
        {
            base.ApplyProperties();
            var mode = Properties.SizeMode;
            // Squeeze is treated as Zoom, so small images are enlarged too. In DevExpress, Squeeze
            // shows an image at its own size when it fits and shrinks it only when it is larger
            // than the editor.
            box.SizeMode = mode == PictureSizeMode.Zoom || mode == PictureSizeMode.Squeeze ? PictureBoxSizeMode.Zoom
                : mode == PictureSizeMode.Stretch ? PictureBoxSizeMode.StretchImage : PictureBoxSizeMode.Normal;
        }
    }
}
