// Stands in for DevExpress (DevExpress.XtraEditors.Repository): the editor settings objects used by this project.
using System;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    public enum CalendarView { Default, Classic, Vista, TouchUI }
    public enum ShowDefaultButtonsMode { Default, Always, AutoChangeFocus, AutoShowClear, OutsideAndInside }

    /// <summary>Settings of one editor; changes made in code are shown at once.</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        private readonly AppearanceObject appearance = new AppearanceObject();
        private int initCount;
        internal BaseEdit OwnerEdit;
        /// <summary>
        /// Changes made through Appearance are never passed to the owning editor in this stub,
        /// since ApplyProperties runs only from Changed. In DevExpress, appearance changes are
        /// shown at once.
        /// </summary>
        public AppearanceObject Appearance { get { return appearance; } }
        /// <summary>
        /// ReadOnly and the other auto-properties in this stub, such as NullText, DropDownRows and
        /// AutoComplete, only store their value and do not reach the owning editor. In DevExpress,
        /// changing a repository item property updates the editors that use it.
        /// </summary>
        public bool ReadOnly { get; set; }
        public void BeginInit() { initCount++; }
        public void EndInit() { if (initCount > 0) initCount--; Changed(); }
        internal void Changed() { if (initCount == 0 && OwnerEdit != null) OwnerEdit.ApplyProperties(); }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        private readonly MaskProperties mask = new MaskProperties();
        private int maxLength;
        private char passwordChar;
        public MaskProperties Mask { get { return mask; } }
        public int MaxLength { get { return maxLength; } set { maxLength = value; Changed(); } }
        public char PasswordChar { get { return passwordChar; } set { passwordChar = value; Changed(); } }
        public string NullText { get; set; }
        public string NullValuePrompt { get; set; }
        public bool NullValuePromptShowForEmptyValue { get; set; }
        public bool ShowNullValuePromptWhenFocused { get; set; }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        private readonly EditorButtonCollection buttons = new EditorButtonCollection();
        private TextEditStyles textEditStyle;
        public RepositoryItemButtonEdit() { buttons.Changed = Changed; }
        public EditorButtonCollection Buttons { get { return buttons; } }
        public TextEditStyles TextEditStyle { get { return textEditStyle; } set { textEditStyle = value; Changed(); } }
        public event ButtonPressedEventHandler ButtonClick;
        internal void RaiseButtonClick(object sender, ButtonPressedEventArgs e) { if (ButtonClick != null) ButtonClick(sender, e); }
    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        private readonly ComboBoxItemCollection items = new ComboBoxItemCollection();
        public RepositoryItemComboBox() { items.Changed = Changed; }
        public ComboBoxItemCollection Items { get { return items; } }
        public bool AutoComplete { get; set; }
    }

    /// <summary>Shared part of the list editors bound to a data source.</summary>
    public class RepositoryItemListBound : RepositoryItemButtonEdit
    {
        private object dataSource;
        private string displayMember, valueMember, nullText;
        public object DataSource { get { return dataSource; } set { dataSource = value; Changed(); } }
        public string DisplayMember { get { return displayMember; } set { displayMember = value; Changed(); } }
        public string ValueMember { get { return valueMember; } set { valueMember = value; Changed(); } }
        public new string NullText { get { return nullText; } set { nullText = value; Changed(); } }
        public int DropDownRows { get; set; }
        public bool ShowPopupShadow { get; set; }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemListBound
    {
        private readonly LookUpColumnInfoCollection columns = new LookUpColumnInfoCollection();
        public LookUpColumnInfoCollection Columns { get { return columns; } }
        public bool ImmediatePopup { get; set; }
        public bool ShowHeader { get; set; }
        public bool UseCtrlScroll { get; set; }
    }

    public class RepositoryItemCheckedComboBoxEdit : RepositoryItemListBound
    {
        private readonly CheckedListBoxItemCollection items = new CheckedListBoxItemCollection();
        private readonly AppearanceObject appearanceDisabled = new AppearanceObject(), appearanceDropDown = new AppearanceObject(),
            appearanceFocused = new AppearanceObject(), appearanceReadOnly = new AppearanceObject();
        public RepositoryItemCheckedComboBoxEdit() { ShowButtons = true; }
        public CheckedListBoxItemCollection Items { get { return items; } }
        public AppearanceObject AppearanceDisabled { get { return appearanceDisabled; } }
        public AppearanceObject AppearanceDropDown { get { return appearanceDropDown; } }
        public AppearanceObject AppearanceFocused { get { return appearanceFocused; } }
        public AppearanceObject AppearanceReadOnly { get { return appearanceReadOnly; } }
        public string SelectAllItemCaption { get; set; }
        public bool SelectAllItemVisible { get; set; }
        public Size PopupFormMinSize { get; set; }
        public bool ShowButtons { get; set; }
        public bool ShowPopupCloseButton { get; set; }
    }

    public class RepositoryItemDateEdit : RepositoryItemButtonEdit
    {
        private readonly RepositoryItemButtonEdit calendarTimeProperties = new RepositoryItemButtonEdit();
        private readonly FormatInfo displayFormat = new FormatInfo();
        private DateTime minValue, maxValue;
        public DefaultBoolean AllowNullInput { get; set; }
        public RepositoryItemButtonEdit CalendarTimeProperties { get { return calendarTimeProperties; } }
        public CalendarView CalendarView { get; set; }
        public FormatInfo DisplayFormat { get { return displayFormat; } }
        public DateTime MinValue { get { return minValue; } set { minValue = value; Changed(); } }
        public DateTime MaxValue { get { return maxValue; } set { maxValue = value; Changed(); } }
        public DefaultBoolean VistaDisplayMode { get; set; }
        public DefaultBoolean VistaEditTime { get; set; }
    }

    public class RepositoryItemSearchControl : RepositoryItemButtonEdit
    {
        private bool showSearchButton = true;
        public bool AllowRemoveMRUItems { get; set; }
        public int DropDownRows { get; set; }
        public FilterCondition FilterCondition { get; set; }
        public bool ShowClearButton { get; set; }
        public ShowDefaultButtonsMode ShowDefaultButtonsMode { get; set; }
        public ShowDropDown ShowDropDown { get; set; }
        public bool ShowMRUButton { get; set; }
        public bool ShowSearchButton { get { return showSearchButton; } set { showSearchButton = value; Changed(); } }
    }

    public class SearchButton : EditorButton
    {
        public SearchButton() : base(ButtonPredefines.Search) { }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private string caption;
        public string Caption { get { return caption; } set { caption = value; Changed(); } }
        public CheckStyles CheckStyle { get; set; }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        private readonly RadioGroupItemCollection items = new RadioGroupItemCollection();
        public RepositoryItemRadioGroup() { items.Changed = Changed; }
        public RadioGroupItemCollection Items { get { return items; } }
        public BorderStyles BorderStyle { get; set; }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        private PictureSizeMode sizeMode;
        public BorderStyles BorderStyle { get; set; }
        public bool ShowMenu { get; set; }
        public PictureSizeMode SizeMode { get { return sizeMode; } set { sizeMode = value; Changed(); } }
    }
}
