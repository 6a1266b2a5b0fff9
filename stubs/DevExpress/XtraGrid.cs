// Stands in for DevExpress (DevExpress.XtraGrid): a grid view over a bound list, shown by a DataGridView in virtual mode.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    /// <summary>
    /// GridControl hosts a virtual-mode DataGridView, and assigning MainView attaches a ColumnView
    /// that hooks the grid's cell events. The view rebuilds the grid columns from its visible
    /// GridColumns, ordered by VisibleIndex, whenever the collection changes or a column's caption,
    /// field, width or visibility changes. On each Bind it turns DataSource into an IList whose
    /// index is the row handle, and it reads and writes cells by property name through
    /// TypeDescriptor. A syncing counter keeps the view's own CurrentCell moves from re-entering
    /// SetFocusedRow. Unlike DevExpress, rows are never sorted, grouped or filtered.
    /// </summary>
    public enum ColumnSortMode { Default, Value, DisplayText, Custom }
    public enum ColumnFilterMode { Value, DisplayText }

    public class ControlNavigator
    {
        private readonly AppearanceObject appearance = new AppearanceObject();
        public AppearanceObject Appearance { get { return appearance; } }
        public System.Windows.Forms.Padding Margin { get; set; }
    }

    public class ViewRepositoryCollection : List<BaseView> { }

    /// <summary>Hosts the main view; DataSource is kept as assigned and shown by the view.</summary>
    public class GridControl : Control, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue;
        private readonly ViewRepositoryCollection viewCollection = new ViewRepositoryCollection();
        private readonly ControlNavigator embeddedNavigator = new ControlNavigator();
        private object dataSource;
        private BaseView mainView;
        internal readonly DataGridView Grid;

        public GridControl()
        {
            Grid = new DataGridView
            {
                Dock = DockStyle.Fill,
                VirtualMode = true,
                AutoGenerateColumns = false,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AllowUserToResizeRows = false,
                AllowUserToOrderColumns = false,
                RowHeadersVisible = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                MultiSelect = false,
                BackgroundColor = Color.White,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
                ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing,
                ColumnHeadersHeight = 26
            };
            Grid.MouseDoubleClick += (s, e) => OnMouseDoubleClick(e);
            Grid.MouseDown += (s, e) => OnMouseDown(e);
            Grid.MouseUp += (s, e) => OnMouseUp(e);
            Grid.Click += (s, e) => OnClick(e);
            Grid.DoubleClick += (s, e) => OnDoubleClick(e);
            Grid.KeyDown += (s, e) => OnKeyDown(e);
            Controls.Add(Grid);
        }

        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; if (mainView != null) mainView.Bind(true); }
        }

        public BaseView MainView
        {
            get { return mainView; }
            set { mainView = value; if (value != null) value.Attach(this); }
        }

        public ViewRepositoryCollection ViewCollection { get { return viewCollection; } }
        public ControlNavigator EmbeddedNavigator { get { return embeddedNavigator; } }

        public void RefreshDataSource() { if (mainView != null) mainView.Bind(false); }

        public void BeginInit() { }
        public void EndInit() { if (mainView != null) mainView.Attach(this); }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn : Component
    {
        private readonly AppearanceObject appearanceCell = new AppearanceObject();
        private string caption, fieldName;
        private bool visible;
        private int visibleIndex = -1, width = 75;
        internal ColumnView View;

        public AppearanceObject AppearanceCell { get { return appearanceCell; } }
        public string Name { get; set; }
        public int MinWidth { get; set; }
        public int MaxWidth { get; set; }
        public string Caption { get { return caption; } set { caption = value; Changed(); } }
        public string FieldName { get { return fieldName; } set { fieldName = value; Changed(); } }
        public int Width { get { return width; } set { width = value; Changed(); } }

        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                if (value && visibleIndex < 0) visibleIndex = View == null ? 0 : View.Columns.Max(c => c.visibleIndex) + 1;
                if (!value) visibleIndex = -1;
                Changed();
            }
        }

        public int VisibleIndex
        {
            get { return visibleIndex; }
            set { visibleIndex = value; visible = value >= 0; Changed(); }
        }

        internal string Header { get { return string.IsNullOrEmpty(caption) ? fieldName : caption; } }
        private void Changed() { if (View != null) View.ShowColumns(); }
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        private readonly ColumnView view;
        internal GridColumnCollection(ColumnView view) { this.view = view; }
        public void AddRange(GridColumn[] columns) { foreach (var c in columns) Items.Add(c); OnChanged(); }
        public GridColumn this[string fieldName] { get { return this.FirstOrDefault(c => c.FieldName == fieldName); } }
        protected override void InsertItem(int index, GridColumn item) { base.InsertItem(index, item); OnChanged(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); OnChanged(); }
        protected override void ClearItems() { base.ClearItems(); OnChanged(); }
        private void OnChanged() { foreach (var c in this) c.View = view; view.ShowColumns(); }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ScrollVisibility { Never, Always, Auto }

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle) { PrevFocusedRowHandle = prevFocusedRowHandle; FocusedRowHandle = focusedRowHandle; }
        public int PrevFocusedRowHandle { get; private set; }
        public int FocusedRowHandle { get; private set; }
    }
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value) { RowHandle = rowHandle; Column = column; Value = value; }
        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public object Value { get; private set; }
    }
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
        public CustomColumnDisplayTextEventArgs(GridColumn column, object value, string displayText)
        {
            Column = column; Value = value; DisplayText = displayText;
        }
        public GridColumn Column { get; private set; }
        public object Value { get; private set; }
        public string DisplayText { get; set; }
    }
    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);

    public abstract class BaseView : Component, ISupportInitialize
    {
        public GridControl GridControl { get; set; }
        public string Name { get; set; }
        internal abstract void Attach(GridControl control);
        internal abstract void Bind(bool newSource);
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Rows of the bound list (row handle = list index) shown through the columns, by FieldName.</summary>
    public abstract class ColumnView : BaseView
    {
        private readonly GridColumnCollection columns;
        private IList rows = new object[0];
        private int focusedRowHandle = GridControl.InvalidRowHandle;
        private int syncing;
        private GridControl attached;

        protected ColumnView() { columns = new GridColumnCollection(this); }

        public GridColumnCollection Columns { get { return columns; } }
        public object DataSource { get { return GridControl == null ? null : GridControl.DataSource; } }
        public int RowCount { get { return rows.Count; } }
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event CellValueChangedEventHandler CellValueChanged;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        protected DataGridView Grid { get { return attached == null ? null : attached.Grid; } }
        protected abstract bool Editable { get; }
        protected abstract bool AutoPopulate { get; }

        internal override void Attach(GridControl control)
        {
            GridControl = control;
            if (attached == control) return;
            attached = control;
            var g = control.Grid;
            g.CellValueNeeded += OnCellValueNeeded;
            g.CellValuePushed += OnCellValuePushed;
            g.CurrentCellChanged += (s, e) =>
            {
                if (syncing == 0 && g.CurrentCell != null) SetFocusedRow(g.CurrentCell.RowIndex, false);
            };
            g.CellFormatting += (s, e) => OnCellFormatting(e);
            ShowColumns();
            Bind(true);
        }

        internal void ShowColumns()
        {
            var g = Grid;
            if (g == null) return;
            syncing++;
            try
            {
                g.Columns.Clear();
                g.ReadOnly = !Editable;
                g.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
                foreach (var c in columns.Where(c => c.Visible && c.VisibleIndex >= 0).OrderBy(c => c.VisibleIndex))
                {
                    // Each column is NotSortable, so a header click never sorts, whereas in
                    // DevExpress a header click sorts by that column.
                    var dc = new DataGridViewTextBoxColumn
                    {
                        HeaderText = c.Header,
                        Name = c.Name ?? c.FieldName,
                        Tag = c,
                        SortMode = DataGridViewColumnSortMode.NotSortable,
                        FillWeight = Math.Max(1, c.Width),
                        MinimumWidth = Math.Max(2, c.MinWidth)
                    };
                    g.Columns.Add(dc);
                }
                SyncCurrentCell();
            }
            finally { syncing--; }
        }

        internal override void Bind(bool newSource)
        {
            var g = Grid;
            rows = ToList(DataSource);
            if (columns.Count == 0 && AutoPopulate && rows.Count > 0)
                foreach (PropertyDescriptor p in TypeDescriptor.GetProperties(rows[0]))
                    columns.Add(new GridColumn { FieldName = p.Name, Caption = p.Name, Visible = true });
            if (g != null)
            {
                syncing++;
                try { g.RowCount = 0; g.RowCount = rows.Count; }
                finally { syncing--; }
                g.Invalidate();
            }
            SetFocusedRow(rows.Count == 0 ? GridControl.InvalidRowHandle : newSource ? 0 : Math.Max(0, Math.Min(focusedRowHandle, rows.Count - 1)), true);
        }

        private static IList ToList(object source)
        {
            if (source == null) return new object[0];
            var listSource = source as IListSource;
            if (listSource != null) return listSource.GetList();
            var list = source as IList;
            if (list != null) return list;
            var seq = source as IEnumerable;
            if (seq != null && !(source is string)) return seq.Cast<object>().ToList();
            return new[] { source };
        }

        public void RefreshData() { Bind(false); }

        public int FocusedRowHandle
        {
            get { return focusedRowHandle; }
            set { SetFocusedRow(rows.Count == 0 ? GridControl.InvalidRowHandle : Math.Max(0, Math.Min(value, rows.Count - 1)), true); }
        }

        public GridColumn FocusedColumn
        {
            get { var g = Grid; return g == null || g.CurrentCell == null ? null : g.Columns[g.CurrentCell.ColumnIndex].Tag as GridColumn; }
            set
            {
                var g = Grid;
                if (g == null || value == null || focusedRowHandle < 0) return;
                foreach (DataGridViewColumn dc in g.Columns)
                    if (dc.Tag == value) { syncing++; try { g.CurrentCell = g[dc.Index, focusedRowHandle]; } catch (InvalidOperationException) { } finally { syncing--; } }
            }
        }

        private void SetFocusedRow(int handle, bool sync)
        {
            int prev = focusedRowHandle;
            focusedRowHandle = handle;
            if (sync) SyncCurrentCell();
            if (prev != handle && FocusedRowChanged != null) FocusedRowChanged(this, new FocusedRowChangedEventArgs(prev, handle));
        }

        private void SyncCurrentCell()
        {
            var g = Grid;
            if (g == null) return;
            syncing++;
            try
            {
                if (focusedRowHandle >= 0 && focusedRowHandle < g.RowCount && g.Columns.Count > 0)
                {
                    int col = g.CurrentCell == null ? 0 : Math.Min(g.CurrentCell.ColumnIndex, g.Columns.Count - 1);
                    g.CurrentCell = g[col, focusedRowHandle];
                }
                else if (g.RowCount == 0) g.CurrentCell = null;
            }
            catch (InvalidOperationException) { }
            finally { syncing--; }
        }

        // This grid never sorts or groups, so a row handle is its data source index.
        public int GetDataSourceRowIndex(int rowHandle) { return rowHandle; }
        public object GetRow(int rowHandle) { return rowHandle >= 0 && rowHandle < rows.Count ? rows[rowHandle] : null; }
        public object GetFocusedRow() { return GetRow(focusedRowHandle); }
        public int[] GetSelectedRows() { return focusedRowHandle >= 0 && focusedRowHandle < rows.Count ? new[] { focusedRowHandle } : new int[0]; }

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            var row = GetRow(rowHandle);
            if (row == null || string.IsNullOrEmpty(fieldName)) return null;
            var p = TypeDescriptor.GetProperties(row).Find(fieldName, true);
            return p == null ? null : p.GetValue(row);
        }

        private void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            var row = GetRow(rowHandle);
            if (row == null) return;
            var p = TypeDescriptor.GetProperties(row).Find(fieldName, true);
            if (p == null || p.IsReadOnly) return;
            p.SetValue(row, ConvertTo(value, p.PropertyType));
            if (Grid != null) Grid.Invalidate();
            if (CellValueChanged != null) CellValueChanged(this, new CellValueChangedEventArgs(rowHandle, columns[fieldName], value));
        }

        private static object ConvertTo(object value, Type type)
        {
            if (value == null || type.IsInstanceOfType(value)) return value;
            var target = Nullable.GetUnderlyingType(type) ?? type;
            var s = value as string;
            if (s != null && s.Length == 0 && target != typeof(string)) return type.IsValueType && Nullable.GetUnderlyingType(type) == null ? Activator.CreateInstance(type) : null;
            return TypeDescriptor.GetConverter(target).ConvertFrom(null, System.Globalization.CultureInfo.CurrentCulture, value is string ? value : value.ToString());
        }

        private void OnCellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            var column = Grid.Columns[e.ColumnIndex].Tag as GridColumn;
            if (column == null) return;
            var value = GetRowCellValue(e.RowIndex, column.FieldName);
            e.Value = GetDisplayText(column, value, e.RowIndex);
        }

        private string GetDisplayText(GridColumn column, object value, int rowHandle)
        {
            // Dates always get this one fixed pattern and other values their ToString, whereas
            // DevExpress formats by the column's DisplayFormat settings.
            string text = value == null ? "" : value is DateTime ? ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss") : value.ToString();
            if (CustomColumnDisplayText != null)
            {
                var args = new CustomColumnDisplayTextEventArgs(column, value, text);
                CustomColumnDisplayText(this, args);
                text = args.DisplayText;
            }
            return text;
        }

        private void OnCellValuePushed(object sender, DataGridViewCellValueEventArgs e)
        {
            var column = Grid.Columns[e.ColumnIndex].Tag as GridColumn;
            if (column == null) return;
            // A value that cannot be converted is dropped silently, and the row's property keeps
            // its old value, whereas DevExpress marks the cell as holding an invalid value.
            try { SetRowCellValue(e.RowIndex, column.FieldName, e.Value); }
            catch (Exception ex) when (ex is FormatException || ex is NotSupportedException || ex is ArgumentException) { }
        }

        protected virtual void OnCellFormatting(DataGridViewCellFormattingEventArgs e) { }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsBehavior
    {
        public GridOptionsBehavior() { Editable = true; AutoPopulateColumns = true; }
        public bool AutoPopulateColumns { get; set; }
        public bool Editable { get; set; }
    }

    /// <summary>
    /// These flags and those of GridOptionsView are only stored, since this grid never filters,
    /// groups or wraps rows. In DevExpress they turn those features on or off, and ShowGroupPanel
    /// starts true there but false here.
    /// </summary>
    public class GridOptionsCustomization
    {
        public bool AllowFilter { get; set; }
        public bool AllowGroup { get; set; }
    }

    public class GridOptionsView
    {
        public bool RowAutoHeight { get; set; }
        public bool ShowGroupExpandCollapseButtons { get; set; }
        public bool ShowGroupPanel { get; set; }
    }

    public class GridViewAppearances
    {
        private readonly AppearanceObject evenRow = new AppearanceObject(), hideSelectionRow = new AppearanceObject();
        public AppearanceObject EvenRow { get { return evenRow; } }
        public AppearanceObject HideSelectionRow { get { return hideSelectionRow; } }
    }

    public class RowStyleEventArgs : EventArgs
    {
        private readonly AppearanceObject appearance = new AppearanceObject();
        public RowStyleEventArgs(int rowHandle) { RowHandle = rowHandle; }
        public int RowHandle { get; private set; }
        public AppearanceObject Appearance { get { return appearance; } }
    }
    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);

    public class GridView : ColumnView
    {
        private readonly GridOptionsBehavior optionsBehavior = new GridOptionsBehavior();
        private readonly GridOptionsCustomization optionsCustomization = new GridOptionsCustomization();
        private readonly GridOptionsView optionsView = new GridOptionsView();
        private readonly GridViewAppearances appearance = new GridViewAppearances();

        public GridOptionsBehavior OptionsBehavior { get { return optionsBehavior; } }
        public GridOptionsCustomization OptionsCustomization { get { return optionsCustomization; } }
        public GridOptionsView OptionsView { get { return optionsView; } }
        public GridViewAppearances Appearance { get { return appearance; } }
        /// <summary>
        /// ActiveFilterEnabled and HorzScrollVisibility are only stored. The grid's own scroll bars
        /// and the absence of filtering are left as they are.
        /// </summary>
        public bool ActiveFilterEnabled { get; set; }
        public ScrollVisibility HorzScrollVisibility { get; set; }
        public event RowStyleEventHandler RowStyle;
        protected override bool Editable { get { return optionsBehavior.Editable; } }
        protected override bool AutoPopulate { get { return optionsBehavior.AutoPopulateColumns; } }

        public ViewInfo.GridHitInfo CalcHitInfo(Point pt)
        {
            var g = Grid;
            if (g == null) return new ViewInfo.GridHitInfo(false, GridControl.InvalidRowHandle);
            var hit = g.HitTest(pt.X, pt.Y);
            return hit.RowIndex >= 0 ? new ViewInfo.GridHitInfo(true, hit.RowIndex) : new ViewInfo.GridHitInfo(false, GridControl.InvalidRowHandle);
        }

        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            if (RowStyle == null || e.RowIndex < 0) return;
            var args = new RowStyleEventArgs(e.RowIndex);
            RowStyle(this, args);
            if (!args.Appearance.ForeColor.IsEmpty) { e.CellStyle.ForeColor = args.Appearance.ForeColor; e.CellStyle.SelectionForeColor = args.Appearance.ForeColor; }
            if (!args.Appearance.BackColor.IsEmpty) e.CellStyle.BackColor = args.Appearance.BackColor;
            if (args.Appearance.Font != null) e.CellStyle.Font = args.Appearance.Font;
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class GridHitInfo
    {
        internal GridHitInfo(bool inRow, int rowHandle) { InRow = inRow; RowHandle = rowHandle; }
        public bool InRow { get; private set; }
        public int RowHandle { get; private set; }
    }
}
