// Stands in for DevExpress (DevExpress.XtraTreeList): the tree list as this project uses it - a flat, sorted, checkable list of records.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList.Nodes
{
    /// <summary>
    /// Wraps a ListView. DataSource becomes one node per record, and ShowNodes rebuilds the columns
    /// and rows whenever the columns, the check-box option or the data change. Rows are sorted by
    /// every column with a SortOrder, in collection order, and ticking a row writes the new state
    /// back to its node.
    /// </summary>
    public class TreeListNode
    {
        internal TreeListNode(object record) { Record = record; }
        internal object Record { get; private set; }
        /// <summary>
        /// Setting Checked changes only the node, and the ListView check box follows at the next
        /// ShowNodes, whereas DevExpress redraws the node at once.
        /// </summary>
        public bool Checked { get; set; }
    }
}

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListColumn : Component
    {
        private string caption;
        private bool visible;
        private SortOrder sortOrder;
        private int visibleIndex = -1;
        internal TreeList Tree;
        public string Name { get; set; }
        public string FieldName { get; set; }
        public int Width { get; set; }
        public int MinWidth { get; set; }
        public ColumnFilterMode FilterMode { get; set; }
        public ColumnSortMode SortMode { get; set; }
        public string Caption { get { return caption; } set { caption = value; Changed(); } }
        public bool Visible { get { return visible; } set { visible = value; if (value && visibleIndex < 0) visibleIndex = 999; Changed(); } }
        public int VisibleIndex { get { return visible ? visibleIndex : -1; } set { visibleIndex = value; visible = value >= 0; Changed(); } }
        public SortOrder SortOrder { get { return sortOrder; } set { sortOrder = value; Changed(); } }
        private void Changed() { if (Tree != null) Tree.ShowNodes(); }
    }

    public class TreeListColumnCollection : Collection<TreeListColumn>
    {
        private readonly TreeList tree;
        internal TreeListColumnCollection(TreeList tree) { this.tree = tree; }
        public void AddRange(TreeListColumn[] columns) { foreach (var c in columns) Add(c); }
        protected override void InsertItem(int index, TreeListColumn item) { base.InsertItem(index, item); item.Tree = tree; tree.ShowNodes(); }
    }
}

namespace DevExpress.XtraTreeList
{
    public class TreeListOptionsBehavior { public bool Editable { get; set; } }
    public class TreeListOptionsLayout { public bool AddNewColumns { get; set; } }
    public class TreeListOptionsView
    {
        internal Action Changed;
        private bool showCheckBoxes;
        public bool ShowCheckBoxes { get { return showCheckBoxes; } set { showCheckBoxes = value; if (Changed != null) Changed(); } }
        public bool ShowPreview { get; set; }
    }

    /// <summary>One row per record of DataSource, sorted by the columns that have a SortOrder, with optional check boxes.</summary>
    public class TreeList : Control, ISupportInitialize
    {
        private readonly ListView list = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, HideSelection = false, MultiSelect = true };
        private readonly TreeListColumnCollection columns;
        private readonly TreeListOptionsView optionsView = new TreeListOptionsView();
        private readonly TreeListOptionsBehavior optionsBehavior = new TreeListOptionsBehavior();
        private readonly TreeListOptionsLayout optionsLayout = new TreeListOptionsLayout();
        private List<TreeListNode> nodes = new List<TreeListNode>();
        private object dataSource;
        private int showing;

        public TreeList()
        {
            columns = new TreeListColumnCollection(this);
            optionsView.Changed = ShowNodes;
            list.ItemChecked += (s, e) => { if (showing == 0) ((TreeListNode)e.Item.Tag).Checked = e.Item.Checked; };
            list.DoubleClick += (s, e) => OnDoubleClick(e);
            list.Click += (s, e) => OnClick(e);
            list.MouseUp += (s, e) => OnMouseUp(e);
            Controls.Add(list);
        }

        public TreeListColumnCollection Columns { get { return columns; } }
        public TreeListOptionsView OptionsView { get { return optionsView; } }
        public TreeListOptionsBehavior OptionsBehavior { get { return optionsBehavior; } }
        public TreeListOptionsLayout OptionsLayout { get { return optionsLayout; } }
        /// <summary>
        /// These two fields are stored but never used, so no hierarchy is built and every record is
        /// a top-level row, unlike in the DevExpress tree.
        /// </summary>
        public string KeyFieldName { get; set; }
        public string ParentFieldName { get; set; }

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                var rows = value as IEnumerable;
                nodes = rows == null || value is string ? new List<TreeListNode>() : rows.Cast<object>().Select(r => new TreeListNode(r)).ToList();
                ShowNodes();
            }
        }

        public List<TreeListNode> Selection
        {
            get { return list.SelectedItems.Cast<ListViewItem>().Select(i => (TreeListNode)i.Tag).ToList(); }
        }

        public List<TreeListNode> GetAllCheckedNodes() { return nodes.Where(n => n.Checked).ToList(); }
        public object GetDataRecordByNode(TreeListNode node) { return node == null ? null : node.Record; }
        /// <summary>
        /// Sizes columns to their headers only, whereas DevExpress best-fit also measures cell
        /// contents.
        /// </summary>
        public void BestFitColumns() { list.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize); }
        /// <summary>
        /// Does nothing, as the list has no child nodes.
        /// </summary>
        public void ExpandAll() { }
        public void ForceInitialize() { ShowNodes(); }
        public void BeginInit() { }
        public void EndInit() { ShowNodes(); }

        private static object Read(object record, string field)
        {
            if (record == null || string.IsNullOrEmpty(field)) return null;
            var p = TypeDescriptor.GetProperties(record).Find(field, true);
            return p == null ? null : p.GetValue(record);
        }

        internal void ShowNodes()
        {
            showing++;
            list.BeginUpdate();
            try
            {
                list.CheckBoxes = optionsView.ShowCheckBoxes;
                list.Items.Clear();
                list.Columns.Clear();
                var shown = columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();
                foreach (var c in shown) list.Columns.Add(c.Caption ?? c.FieldName, c.Width > 0 ? c.Width : 120);
                IEnumerable<TreeListNode> ordered = nodes;
                IOrderedEnumerable<TreeListNode> sorted = null;
                foreach (var c in columns.Where(c => c.SortOrder != SortOrder.None))
                {
                    var col = c;
                    Func<TreeListNode, object> key = n => { var v = Read(n.Record, col.FieldName); return col.SortMode == ColumnSortMode.DisplayText ? (object)(v == null ? "" : v.ToString()) : v; };
                    bool desc = c.SortOrder == SortOrder.Descending;
                    sorted = sorted == null
                        ? (desc ? ordered.OrderByDescending(key, Comparer<object>.Default) : ordered.OrderBy(key, Comparer<object>.Default))
                        : (desc ? sorted.ThenByDescending(key, Comparer<object>.Default) : sorted.ThenBy(key, Comparer<object>.Default));
                }
                foreach (var n in sorted ?? ordered)
                {
                    var texts = shown.Select(c => { var v = Read(n.Record, c.FieldName); return v == null ? "" : v.ToString(); }).ToArray();
                    var item = new ListViewItem(texts.Length > 0 ? texts : new[] { "" }) { Tag = n, Checked = n.Checked };
                    list.Items.Add(item);
                }
            }
            finally { list.EndUpdate(); showing--; }
        }
    }
}
