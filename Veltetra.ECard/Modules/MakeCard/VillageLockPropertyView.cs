/*
 * Lets the operator choose which door-lock property rows a card is authorized for, using two tree
 * lists: an available pool on the left and the chosen rows on the right. Init must run before
 * anything else, because it picks column captions and sort columns by village type, fills the pool
 * with copies of the cached lock rows, and binds both trees. Every selection path (pick button,
 * double-clicks, the Select methods fed from user or card data, and clearing) moves record objects
 * between _srcItems and _selItems and then rebinds the trees. Picks made in the UI are capped by
 * MaxPickLockCount through CheckMaxSelectCount, and SelectedLocks hands the chosen rows to the
 * host.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;

using Dapper;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraTreeList;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTreeList.Nodes;
using Veltetra.ECard.App;
using Veltetra.ECard.Core;
using Veltetra.ECard.Models;
using Veltetra.ECard.Modules.Utilitiy;
using Veltetra.ECard.Data;
using Veltetra.ECard.Helpers;

namespace Veltetra.ECard.Modules.MakeCard
{
    public partial class VillageLockPropertyView : DevExpress.XtraEditors.XtraUserControl
    {
        private BaseAppContext _appContext;
        /// <summary>
        /// Pool of rows not yet chosen. Each move in this class removes a record from one
        /// collection and adds the same object to the other, so a record normally sits in exactly
        /// one of the two.
        /// </summary>
        private MakeCardPropertyDataCollection _srcItems;//源数据

        private MakeCardPropertyDataCollection _selItems;//已选择数据

        /// <summary>
        /// Stays 0 until Init sets it to 5.
        /// </summary>
        public int MaxPickLockCount { get; private set; }

        public List<MakeCardPropertyData> SelectedLocks
        {
            // Returns the live selected collection, not a snapshot, so the caller sees later
            // moves. It is null until Init has run.
            get { return _selItems; }
        }

        public VillageLockPropertyView()
        {
            InitializeComponent();

            // Both trees are initialized here, before Init changes their column captions,
            // visibility and sort settings.
            treeSelLocks.ForceInitialize();
            treeSourceLocks.ForceInitialize();
        }

        /// <summary>
        /// Resets both collections, so calling it again drops any current selection and reloads the
        /// pool from the cache.
        /// </summary>
        public void Init(BaseAppContext appContext)
        {
            _appContext = appContext;
            _srcItems = new MakeCardPropertyDataCollection();
            _selItems = new MakeCardPropertyDataCollection();
            //.NET 小区名页面“授权项目（工作区域权限授权）”栏位，改成“授权小区 / 楼栋/ 房屋”
            //2018-7-2
            #region 设置表头列出现的字段
            var type = _appContext.VillageInfo.Type;
            // Only the three listed types change the columns. For any other type the designer
            // captions and sorts stay in place. Village and Office sort by the BuildingSort value
            // and show the building column. Company hides the building column, shows the house
            // (work-area) column and sorts by the HouseSort value.
            switch (type)
            {
                case VillageType.Village:
                    colVillageName.Caption = "小区名称";
                    colBuildingName.Caption = "楼栋名称";
                    colSelVillageName.Caption = "小区名称";
                    colSelBuildingName.Caption = "楼栋名称";
                    colHouseName.Visible = false;
                    colSelHouseName.Visible = false;
                    colBuildingName.Visible = true;
                    colSelBuildingName.Visible = true;
                    // ColumnSortMode.Value sorts on the raw BuildingSort value, not its display
                    // text, so building order follows that field rather than alphabetical names.
                    colBuildingSort.SortMode = ColumnSortMode.Value;
                    colBuildingSort.SortOrder = System.Windows.Forms.SortOrder.Ascending;
                    colSelBuildingSort.SortMode = ColumnSortMode.Value;
                    colSelBuildingSort.SortOrder = System.Windows.Forms.SortOrder.Ascending;
                    // The other sort column is reset to no order, so it does not take part in the
                    // ordering.
                    colHouseSort.SortMode = ColumnSortMode.Default;
                    colHouseSort.SortOrder = System.Windows.Forms.SortOrder.None;
                    colSelHouseSort.SortMode = ColumnSortMode.Default;
                    colSelHouseSort.SortOrder = System.Windows.Forms.SortOrder.None;
                    break;
                case VillageType.Office:
                    colVillageName.Caption = "写字楼名称";
                    colBuildingName.Caption = "区域名称";
                    colSelVillageName.Caption = "写字楼名称";
                    colSelBuildingName.Caption = "区域名称";
                    colHouseName.Visible = false;
                    colSelHouseName.Visible = false;
                    colBuildingName.Visible = true;
                    colSelBuildingName.Visible = true;
                    colBuildingSort.SortMode = ColumnSortMode.Value;
                    colBuildingSort.SortOrder = System.Windows.Forms.SortOrder.Ascending;
                    colSelBuildingSort.SortMode = ColumnSortMode.Value;
                    colSelBuildingSort.SortOrder = System.Windows.Forms.SortOrder.Ascending;
                    colHouseSort.SortMode = ColumnSortMode.Default;
                    colHouseSort.SortOrder = System.Windows.Forms.SortOrder.None;
                    colSelHouseSort.SortMode = ColumnSortMode.Default;
                    colSelHouseSort.SortOrder = System.Windows.Forms.SortOrder.None;
                    break;
                case VillageType.Company:
                    colVillageName.Caption = "公司名称";
                    colSelVillageName.Caption = "公司名称";
                    colHouseName.Visible = true;
                    colSelHouseName.Visible = true;
                    colBuildingName.Visible = false;
                    colSelBuildingName.Visible = false;
                    colBuildingSort.SortMode = ColumnSortMode.Default;
                    colBuildingSort.SortOrder = System.Windows.Forms.SortOrder.None;
                    colSelBuildingSort.SortMode = ColumnSortMode.Default;
                    colSelBuildingSort.SortOrder = System.Windows.Forms.SortOrder.None;

                    // For Company the house order decides the sort instead of the building order.
                    colHouseSort.SortMode = ColumnSortMode.Value;
                    colHouseSort.SortOrder = System.Windows.Forms.SortOrder.Ascending;
                    colSelHouseSort.SortMode = ColumnSortMode.Value;
                    colSelHouseSort.SortOrder = System.Windows.Forms.SortOrder.Ascending;
                    break;
            }
            #endregion

            //工号卡最多授权数
            MaxPickLockCount = 5;

            _srcItems = new MakeCardPropertyDataCollection();
             // Copy gives this view its own record objects, separate from the cached ones. Moving
             // rows between the two trees therefore never touches the cached collection.
             _srcItems.AddRange(Copy(VillagePropertyDataHelper.GetCacheData().CacheLockPropertyData));//源数据
            BindTreeData(treeSourceLocks, _srcItems);

            _selItems = new MakeCardPropertyDataCollection();//已选择数据
            BindTreeData(treeSelLocks, _selItems);
        }

        public void ReLoadVillageLocks()
        {
        }

        /// <summary>
        /// 选择授权小区/楼栋权限
        /// </summary>
        /// <param name="userPropertyData"></param>
        public void SelectByUserPropertyData(MakeCardPropertyData userPropertyData)
        {
            // Failures are only logged. Because ClearSelectItems runs first, an exception after it
            // leaves the earlier selection back in the pool.
            try
            {
                ClearSelectItems();
                // A null input or a VillageCode of 0 leaves the selection empty after the clear.
                if (userPropertyData != null && userPropertyData.VillageCode > 0)
                {
                    List<MakeCardPropertyData> findItems = new List<MakeCardPropertyData>();

                    //优先查找楼栋信息匹配记录（用户权限数据选择的是楼栋时）
                    if ((_appContext.VillageInfo.Type == VillageType.Village)
                        || (_appContext.VillageInfo.Type == VillageType.Office))
                    {
                        // For Village and Office a row matches when its BuildingCode equals the
                        // user's. Rows with BuildingCode 0 (village level) cannot match here.
                        findItems = _srcItems.Where(v
                            => v.VillageCode > 0 && v.BuildingCode > 0 && v.BuildingCode == userPropertyData.BuildingCode).ToList();
                    }
                    else if (_appContext.VillageInfo.Type == VillageType.Company)
                    {
                        // For Company both BuildingCode and HouseCode must match, and both must be
                        // non-zero on the source row.
                        findItems = _srcItems.Where(v
                            => v.VillageCode > 0 && v.BuildingCode > 0 && v.BuildingCode == userPropertyData.BuildingCode && v.HouseCode > 0 && v.HouseCode == userPropertyData.HouseCode).ToList();
                    }
                    // If there is no building or house match, the fallback takes any village-level
                    // row, meaning BuildingCode 0.
                    if (findItems.Count <= 0)
                    {
                        //假如没有匹配到楼栋记录，则再查找小区级别记录
                        findItems = _srcItems.Where(v => v.VillageCode > 0 && v.BuildingCode == 0).ToList();
                    }
                    if (findItems.Count() > 0)
                    {
                        // Only the first match is moved. For example, three village-level rows in
                        // the fallback still produce one selection.
                        var model = findItems.First();
                        _srcItems.Remove(model);
                        _selItems.Add(model);
                    }
                }
                // The selected tree is rebound even when nothing matched, so it shows the emptied
                // list.
                BindTreeData(treeSelLocks, _selItems);
                BindTreeData(treeSourceLocks, _srcItems);
            }
            catch (Exception ex)
            {
                LogHelper.LogError(ex);
            }
        }

        /// <summary>
        /// 按工作区域名称进行搜索并绑定相应的工作区域
        /// </summary> 
        /// <param name="workAreaNames"></param>
        public void SelectByWorkAreaNames(string[] workAreaNames)
        {
            try
            {
                ClearSelectItems();

                //优先精确匹配
                List<MakeCardPropertyData> findItems = new List<MakeCardPropertyData>();
                if (workAreaNames != null && workAreaNames.Length > 0)
                {
                    // Exact, case-sensitive name match against any of the given names. Rows with
                    // no HouseName never match.
                    var items = _srcItems.Where(v => Array.Exists(workAreaNames, p => !string.IsNullOrEmpty(v.HouseName) && v.HouseName.Equals(p))).ToList();
                    findItems.AddRange(items);
                }
                //根据名称未获取到在做查找小区门禁
                if (findItems.Count <= 0)
                {
                    // Also used when workAreaNames is null or empty. Unlike
                    // SelectByUserPropertyData, every village-level row is moved here, not just
                    // the first.
                    findItems = _srcItems.Where(v => v.VillageCode > 0 && v.BuildingCode == 0).ToList();
                }

                if (findItems.Count() > 0)
                {
                    // These moves skip the MaxPickLockCount check, so the number selected here is
                    // not capped.
                    foreach (var item in findItems)
                    {
                        _srcItems.Remove(item);
                        _selItems.Add(item);
                    }
                }
                BindTreeData(treeSelLocks, _selItems);
                BindTreeData(treeSourceLocks, _srcItems);
            }
            catch (Exception ex)
            {
                LogHelper.LogError(ex);
            }
        }

        /// <summary>
        /// 工号卡的已授权数据
        /// </summary> 
        /// <param name="authData"></param>
        public void SelectByAuthItems(string authData)
        {
            try
            {
                ClearSelectItems();

                // authData is a JSON array of MakeCardPropertyData. Any parse error is caught
                // below and logged, leaving the selection cleared.
                List<MakeCardPropertyData> cardAuthItems = Newtonsoft.Json.JsonConvert.DeserializeObject<List<MakeCardPropertyData>>(authData);
                //优先精确匹配
                List<MakeCardPropertyData> findItems = new List<MakeCardPropertyData>();

                foreach (var usedItem in cardAuthItems)
                {
                    // The most specific level present on each stored entry decides the match. For
                    // example, Building 12 with House 0 selects only building-level rows of
                    // building 12 (HouseCode 0), not its houses.
                    if (usedItem != null && usedItem.VillageCode > 0)
                    {
                        if (usedItem.BuildingCode > 0 && usedItem.HouseCode > 0)
                        {
                            //精确匹配
                            var items = _srcItems.Where(v => usedItem.HouseCode > 0 && v.BuildingCode == usedItem.BuildingCode && v.HouseCode == usedItem.HouseCode).ToList();
                            findItems.AddRange(items);
                        }
                        else if (usedItem.BuildingCode > 0)
                        {
                            var items = _srcItems.Where(v => v.BuildingCode == usedItem.BuildingCode && v.HouseCode == 0).ToList();
                            findItems.AddRange(items);
                        }
                        else if (usedItem.VillageCode > 0)
                        {
                            // Village-level match: same VillageCode and BuildingCode 0.
                            var items = _srcItems.Where(v => v.VillageCode == usedItem.VillageCode && v.BuildingCode == 0).ToList();
                            findItems.AddRange(items);
                        }
                    }
                }

                if (findItems != null && findItems.Count() > 0)
                {
                    foreach (var item in findItems)
                    {
                        _srcItems.Remove(item);
                        _selItems.Add(item);
                    }
                }
                BindTreeData(treeSelLocks, _selItems);
                BindTreeData(treeSourceLocks, _srcItems);
            }
            catch (Exception ex)
            {
                LogHelper.LogError(ex);
            }
        }

        /// <summary>
        /// Moves every chosen row back into the pool but does not rebind the trees. Callers must
        /// call BindTreeData afterwards, as ResetSelections does.
        /// </summary>
        public void ClearSelectItems()
        {
            //绑定待选择列表数据
            var selectedArr = _selItems.ToList();
            // The ToList snapshot is added before _selItems is cleared, so the rows survive the
            // Clear.
            _srcItems.AddRange(selectedArr);
            _selItems.Clear();
        }

        public void ResetSelections()
        {
            ClearSelectItems();

            BindTreeData(treeSelLocks, _selItems);
            BindTreeData(treeSourceLocks, _srcItems);
        }

        /// <summary>
        /// Round-trips the value through JSON text, which yields new objects holding the same
        /// serialized data.
        /// </summary>
        private T Copy<T>(T RealObject)
        {
            //利用 JSON 序列化与反序列化完成引用对象的复制
            string json = Newtonsoft.Json.JsonConvert.SerializeObject(RealObject);
            return Newtonsoft.Json.JsonConvert.DeserializeObject<T>(json);
        }


        #region private

        /// <summary>
        /// A null source is replaced by an empty list, so the tree shows no rows instead of keeping
        /// old ones.
        /// </summary>
        private void BindTreeData(TreeList tree, object dataSrc)
        {
            if (dataSrc == null)
            {
                dataSrc = new List<MakeCardPropertyData>();
            }
            try
            {
                // The DataSource is cleared before the same collection object is assigned again,
                // so the tree rebuilds its nodes from the collection's current contents after a
                // move.
                tree.DataSource = null;
                tree.Invalidate();
                tree.DataSource = dataSrc;
                // Columns are re-fitted and all nodes expanded on every bind, because the row set
                // may have changed.
                tree.BestFitColumns();
                tree.ExpandAll();
            }
            catch (Exception ex)
            {
                LogHelper.LogError(ex);
            }
        }

        /// <summary>
        /// The remaining capacity is checked before the request size. A full list shows the limit
        /// message even when nothing is checked. Example with a maximum of 5 and 3 selected:
        /// pickCount is 2, so appendCount 3 is refused with "2 left", and appendCount 2 passes.
        /// </summary>
        private bool CheckMaxSelectCount(int appendCount)
        {
            int pickCount = this.MaxPickLockCount - _selItems.Count;
            if (pickCount <= 0)
            {
                XtraMessageBox.Show(this, string.Format("最多可授权【{0}】个门禁！", MaxPickLockCount));
                return false;
            }

            if (appendCount <= 0)
            {
                XtraMessageBox.Show(this, "没有选择授权门禁！");
                return false;
            }
            if (appendCount > pickCount)
            {
                XtraMessageBox.Show(this, string.Format("授权门锁数超过限制！还能授权【{0}】个门禁！", pickCount));
                return false;
            }

            return true;

        }

        #endregion

        #region control event
        private void btnPick_Click(object sender, EventArgs e)
        {
            try
            {
                // Uses checkbox state, not the highlighted selection, unlike the double-click
                // handlers.
                var nodes = treeSourceLocks.GetAllCheckedNodes();
                bool bCheckAll = CheckMaxSelectCount(nodes.Count);
                if (bCheckAll)
                {
                    var items = new List<MakeCardPropertyData>();
                    // Records are gathered before any move, so each node lookup runs while the
                    // tree is still bound to the unchanged pool. Nodes without a
                    // MakeCardPropertyData record are skipped.
                    foreach (var node in nodes)
                    {
                        var record = treeSourceLocks.GetDataRecordByNode(node) as MakeCardPropertyData;
                        if (record != null)
                        {
                            items.Add(record);
                        }
                    }
                    foreach (var record in items)
                    {
                        _srcItems.Remove(record);
                        _selItems.Add(record);
                    }
                    // Both trees are rebound only when the capacity check passed. Otherwise the
                    // checked rows stay where they were.
                    BindTreeData(treeSourceLocks, _srcItems);
                    BindTreeData(treeSelLocks, _selItems);
                }
            }
            catch (Exception ex)
            {
                LogHelper.LogError(ex);
            }
        }

        /// <summary>
        /// Removal has no capacity limit. It only requires at least one checked row in the selected
        /// tree.
        /// </summary>
        private void btnRemove_Click(object sender, EventArgs e)
        {
            var nodes = treeSelLocks.GetAllCheckedNodes();
            if (nodes.Count <= 0)
            {
                XtraMessageBox.Show(this, "没有选择授权门禁！");
                return;
            }

            var items = new List<MakeCardPropertyData>();
            foreach (var node in nodes)
            {
                var record = treeSelLocks.GetDataRecordByNode(node) as MakeCardPropertyData;
                if (record != null)
                {
                    items.Add(record);
                }
            }
            // Returned rows go to the end of the pool. Their place in the tree comes from the
            // column sort settings.
            foreach (var record in items)
            {
                _selItems.Remove(record);
                _srcItems.Add(record);
            }
            BindTreeData(treeSourceLocks, _srcItems);
            BindTreeData(treeSelLocks, _selItems);
        }

        /// <summary>
        /// Double-click moves the highlighted rows, not the checked ones, and is subject to the
        /// same MaxPickLockCount check as the pick button.
        /// </summary>
        private void treeSourceLocks_DoubleClick(object sender, EventArgs e)
        {
            var nodes = treeSourceLocks.Selection;

            bool bCheckAll = CheckMaxSelectCount(nodes.Count);
            if (!bCheckAll)
            {
                return;
            }

            if (nodes == null || nodes.Count <= 0)
            {
                return;
            }
            // Records are moved while the selection is enumerated, and both trees are rebound only
            // after the loop.
            foreach (TreeListNode node in nodes)
            {
                var record = treeSourceLocks.GetDataRecordByNode(node) as MakeCardPropertyData;
                if (record != null)
                {
                    _srcItems.Remove(record);
                    _selItems.Add(record);
                }
            }

            BindTreeData(treeSourceLocks, _srcItems);
            BindTreeData(treeSelLocks, _selItems);
        }

        /// <summary>
        /// Moves the highlighted selected rows back to the pool without any count check. An empty
        /// selection does nothing.
        /// </summary>
        private void treeSelLocks_DoubleClick(object sender, EventArgs e)
        {
            var nodes = treeSelLocks.Selection;
            if (nodes == null || nodes.Count <= 0)
            {
                return;
            }
            foreach (TreeListNode node in nodes)
            {
                var record = treeSelLocks.GetDataRecordByNode(node) as MakeCardPropertyData;
                if (record != null)
                {
                    _selItems.Remove(record);
                    _srcItems.Add(record);
                }
            }
            BindTreeData(treeSourceLocks, _srcItems);
            BindTreeData(treeSelLocks, _selItems);
        }

        private void txtSearch_EditValueChanged(object sender, EventArgs e)
        {

        }


        #endregion
    }
}
