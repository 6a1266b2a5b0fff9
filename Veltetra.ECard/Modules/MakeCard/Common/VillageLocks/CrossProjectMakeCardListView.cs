/*
 * Lets a user move door-lock entries from a source tree, built from the current user's projects,
 * into a selected tree, up to a count limit, and reports the result as MakeCardPropertyData. Init
 * must run first: it stores the context and bind mode, fills treeSourceLocks from each matching
 * project's cached lock list, and sets up the project filter and the search box. In BindProject
 * mode both trees hold only project nodes; in BindBuilding and BindRoom mode each project node
 * holds lock nodes keyed by LockId. Every move, whether by button, double click or a SelectBy
 * method, rebuilds the node in the other tree through EnsureProjectNode or EnsureLockNode, removes
 * the original, drops project nodes left empty, and refreshes which filter items are enabled.
 * Project nodes are keyed by village Id and carry MakeCardVillageInfo in Tag, while lock nodes
 * carry MakeCardPropertyData; lookups, filtering and SelectedLocks depend on this.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Newtonsoft.Json;
using Veltetra.ECard.App;
using Veltetra.ECard.Data;
using Veltetra.ECard.Helpers;
using Veltetra.ECard.Models;
using Veltetra.ECard.Modules.Utilitiy;

namespace Veltetra.ECard.Modules.MakeCard.Common.VillageLocks
{
    public partial class CrossProjectMakeCardListView : XtraUserControl
    {
        //记录连续搜索同一个字符串的次数
        private int sameSearchCountIndex = 0;
        /// <summary>
        /// Text of the last search that ran. DoSearch compares new text against it to decide
        /// whether to advance sameSearchCountIndex or reset it to zero.
        /// </summary>
        private string preSearchTxt = "";

        public BaseAppContext AppContext { get; private set; }
        /// <summary>
        /// Init sets this to 5. In BindProject mode each selected project counts as one toward it;
        /// in the other modes each selected lock counts as one.
        /// </summary>
        public int MaxPickLockCount { get; private set; } //最大门禁数量限制

        /// <summary>
        /// Set only by Init. It decides whether the trees hold project nodes alone (BindProject) or
        /// project nodes with lock children (BindBuilding, BindRoom), and how node Tags are read.
        /// With any other value the source tree stays empty and SelectedLocks returns an empty
        /// list.
        /// </summary>
        private Veltetra.ECard.Models.BindType BindType{get;set;}

        /// <summary>
        /// Type of the village in the current context. InitProjectTreeNode drops any project whose
        /// ProjectType differs, so the trees only ever hold projects of this one type.
        /// </summary>
        private int TargetVillageType
        {
            get
            {
                return AppContext.VillageInfo.Type;
            }
        }

        /// <summary>
        /// Builds the result from every node of treeSelLocks, whether it is checked or not. In
        /// BindProject mode each project node yields a new item whose VillageCode comes from the
        /// node's MakeCardVillageInfo.Code, with building, floor and house codes set to zero. In
        /// the other modes the lock node's own Tag object is added as it is. An empty selected tree
        /// gives an empty list, not null.
        /// </summary>
        public List<Models.MakeCardPropertyData> SelectedLocks
        {
            get
            {
                List<TreeNode> list = this.GetAllNode(treeSelLocks);
                if (list == null || list.Count <= 0)
                {
                    return new List<Models.MakeCardPropertyData>();
                }

                List<Models.MakeCardPropertyData> datas = new List<Models.MakeCardPropertyData>();
                foreach (var treeNode in list)
                {
                    switch (BindType)
                    {
                        case Models.BindType.BindProject:
                            var p = treeNode.Tag as Models.MakeCardVillageInfo;
                            datas.Add(new Models.MakeCardPropertyData()
                            {
                                VillageCode = p.Code,
                                BuildingCode = 0,
                                FloorCode = 0,
                                HouseCode = 0
                            });
                            break;
                        case Models.BindType.BindBuilding:
                        case Models.BindType.BindRoom:
                            datas.Add(treeNode.Tag as Models.MakeCardPropertyData);
                            break;
                    }
                }
                return datas;
            }
        }

        /// <summary>
        /// Only builds the designer controls. Init must be called before the trees, filter, search
        /// or SelectedLocks are used, because they read AppContext and BindType.
        /// </summary>
        public CrossProjectMakeCardListView()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Wires the same check-box cascade into both trees. Checking or unchecking a top-level
        /// node applies the change to all its children, and changing a child recomputes its parent.
        /// There is no partial state, so the parent is checked only when every child is checked;
        /// for example, two of three checked children leave the parent unchecked.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // True only while the handler itself is changing a parent's Checked. Without it, that
            // change would re-enter the handler through the parent branch and push the parent's
            // new value onto every child, undoing the user's single tick.
            bool srcRetriveFlag = false;
            treeSourceLocks.AfterCheck += (object sender, TreeViewEventArgs arg) =>
            {
                if (srcRetriveFlag)
                {
                    return;
                }
                bool chk = arg.Node.Checked;
                if (arg.Node.Parent == null)
                {
                    // Each child assignment raises AfterCheck again and runs the child branch, so
                    // the parent may briefly flip to unchecked while the loop runs. chk was read
                    // first, so every child still ends with the parent's value, and once all
                    // children hold chk the child branch sets the parent back to chk.
                    foreach (TreeNode cNode in arg.Node.Nodes)
                        cNode.Checked = chk;
                }
                else
                {
                    // Set before the parent is touched, so the parent's own AfterCheck returns at
                    // once instead of cascading back down to the children.
                    srcRetriveFlag = true;
                    int ticks = 0;
                    int unticks = 0;
                    foreach (TreeNode cNode in arg.Node.Parent.Nodes)
                    {
                        ticks += cNode.Checked ? 1 : 0;
                        unticks += cNode.Checked ? 0 : 1;
                    }
                    // Mixed and all-unchecked siblings both give an unchecked parent. For example,
                    // ticks 3 and unticks 0 checks the parent, while ticks 2 and unticks 1 clears
                    // it.
                    if (unticks == 0 && ticks > 0)
                    {
                        arg.Node.Parent.Checked = true;
                    }
                    else if (ticks == 0 && unticks > 0)
                    {
                        arg.Node.Parent.Checked = false;
                    }
                    else
                        arg.Node.Parent.Checked = false;
                    srcRetriveFlag = false;
                }
            };

            // The selected tree gets the same cascade with its own guard, so a cascade running in
            // one tree cannot silence the other tree's handler.
            bool selRetriveFlag = false;
            treeSelLocks.AfterCheck += (object sender, TreeViewEventArgs arg) =>
            {
                if (selRetriveFlag)
                {
                    return;
                }
                bool chk = arg.Node.Checked;
                if (arg.Node.Parent == null)
                {
                    foreach (TreeNode cNode in arg.Node.Nodes)
                        cNode.Checked = chk;
                }
                else
                {
                    selRetriveFlag = true;
                    int ticks = 0;
                    int unticks = 0;
                    foreach (TreeNode cNode in arg.Node.Parent.Nodes)
                    {
                        ticks += cNode.Checked ? 1 : 0;
                        unticks += cNode.Checked ? 0 : 1;
                    }
                    if (unticks == 0 && ticks > 0)
                    {
                        arg.Node.Parent.Checked = true;
                    }
                    else if (ticks == 0 && unticks > 0)
                    {
                        arg.Node.Parent.Checked = false;
                    }
                    else
                        arg.Node.Parent.Checked = false;
                    selRetriveFlag = false;
                }
            };
        }

        /// <summary>
        /// Resets both trees and rebuilds the source tree from each project in the current user's
        /// VillageList, then rebinds the filter and the search box. Only projects for which
        /// InitProjectTreeNode reports at least one lock are added to the filter list. Calling Init
        /// again discards any earlier selection without moving its nodes back.
        /// </summary>
        public void Init(BaseAppContext appContext, BindType bindType)
        {
            this.BindType = bindType;
            MaxPickLockCount = 5;
            this.AppContext = appContext;
            this.treeSelLocks.Nodes.Clear();
            this.treeSourceLocks.Nodes.Clear();
            this.treeSelLocks.CheckBoxes = true;
            this.treeSourceLocks.CheckBoxes = true;

            List<Models.OpenUserProjectInfo> filterProjects = new List<Models.OpenUserProjectInfo>();
            foreach (var villageItem in AppContext.CurUser.VillageList)
            {
                if (InitProjectTreeNode(villageItem) > 0)
                {
                    filterProjects.Add(villageItem);
                }
            }
            InitProjectFilter(filterProjects);
            InitSearch();
        }

        /// <summary>
        /// Adds one project's locks to treeSourceLocks and returns how many locks its cache lists.
        /// It returns 0 and skips the project when the type differs, when there is still no cached
        /// data after one reload attempt, or when the lock list is empty. It always writes into
        /// treeSourceLocks, whichever tree the caller is working on.
        /// </summary>
        private int InitProjectTreeNode(Veltetra.ECard.Models.OpenUserProjectInfo prj)
        {
            int propertyType = prj.ProjectType;
            if (propertyType != this.TargetVillageType)
            {
                return 0;
            }
            string villageId = prj.ProjectId;
            VillageDataCache villageData = VillagePropertyDataHelper.GetCacheData(villageId);
            if (villageData == null || !villageData.HasCacheData)
            {
                // When the detail cache is missing or empty it is loaded once and read again. If
                // the reloaded cache still has no data, the project is skipped below.
                VillagePropertyDataHelper.LoadVillageDetailCache(villageId);
                villageData = VillagePropertyDataHelper.GetCacheData(villageId);
            }
            if (!villageData.HasCacheData)
            {
                return 0;
            }
            if (villageData.LockPropertyForList.Count <= 0)
            {
                return 0;
            }
            foreach (var lockData in villageData.LockPropertyForList)
            {
                // In BindProject mode EnsureProjectNode runs once per lock but adds the project
                // node only the first time, so a project with many locks still gets a single node.
                switch (this.BindType)
                {
                    case Models.BindType.BindProject:
                        EnsureProjectNode(this.treeSourceLocks, villageData.VillageMakeCardInfo.Id);
                        break;
                    case Models.BindType.BindBuilding:
                    case Models.BindType.BindRoom:
                        EnsureLockNode(treeSourceLocks, villageData.VillageMakeCardInfo, lockData);
                        break;
                    default:
                        break;
                }
            }
            // The count comes from the cache, not from the nodes added. In BindProject mode a
            // project with five locks returns 5 although it added one node, and lock entries that
            // EnsureLockNode rejects are still counted.
            return villageData.LockPropertyForList.Count;
        }

        /// <summary>
        /// Binds the filter to the projects by ProjectId, shows their names, adds an all item and
        /// checks every entry. The handler is detached during setup so that the setup, including
        /// CheckAll, does not run it. Removing it before adding it keeps repeated Init calls from
        /// stacking handlers.
        /// </summary>
        private void InitProjectFilter(List<Models.OpenUserProjectInfo> filterProjects)
        {
            this.txtProjectFilter.EditValueChanging -= OnProjectFilterValueChanged;
            this.txtProjectFilter.Properties.DataSource = filterProjects;
            this.txtProjectFilter.Properties.DisplayMember = "ProjectName";
            this.txtProjectFilter.Properties.ValueMember = "ProjectId";
            this.txtProjectFilter.Properties.NullText = "全部";
            this.txtProjectFilter.Properties.SelectAllItemVisible = true;
            this.txtProjectFilter.Properties.SelectAllItemCaption = "全部";
            this.txtProjectFilter.CheckAll();
            this.txtProjectFilter.EditValueChanging += OnProjectFilterValueChanged;
        }

        /// <summary>
        /// Collects the ProjectId of every filter item that is both enabled and checked, and makes
        /// treeSourceLocks show exactly those projects. Disabled items count as unchecked, so a
        /// project that has entries in the selected tree has its source node removed on the next
        /// filter change.
        /// </summary>
        private void OnProjectFilterValueChanged(object sender, EventArgs e)
        {
            List<string> showProjects = new List<string>();
            foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem item in txtProjectFilter.Properties.Items)
            {
                if (item.Enabled && item.CheckState == CheckState.Checked)
                {
                    showProjects.Add(item.Value.ToString());
                }
            }
            this.SwitchTreeNodedsVisible(treeSourceLocks, showProjects.ToArray());
        }

        /// <summary>
        /// Enables each filter item whose project has a node in the source tree, then disables it
        /// if the project also has a node in the selected tree, so the second test wins. Items
        /// whose project is in neither tree keep their current Enabled state. For example, a
        /// project with two locks, one of them picked, appears in both trees and ends up disabled.
        /// </summary>
        private void UpdateFilterListItemsEnable()
        {
            List<string> sourceProjects = new List<string>();
            List<string> selectedProjects = new List<string>();

            foreach (TreeNode nodeItem in treeSourceLocks.Nodes)
            {
                Models.MakeCardVillageInfo userVillage = nodeItem.Tag as Models.MakeCardVillageInfo;
                sourceProjects.Add(userVillage.Id);
            }

            foreach (TreeNode nodeItem in treeSelLocks.Nodes)
            {
                Models.MakeCardVillageInfo userVillage = nodeItem.Tag as Models.MakeCardVillageInfo;
                selectedProjects.Add(userVillage.Id);
            }

            foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem itemitem in txtProjectFilter.Properties.Items)
            {
                string val = itemitem.Value.ToString().Trim();
                // Items with blank values are left untouched.
                if (!string.IsNullOrEmpty(val) && val.Length > 0)
                {
                    if (sourceProjects.Contains(val))
                    {
                        itemitem.Enabled = true;
                    }
                    if (selectedProjects.Contains(val))
                    {
                        itemitem.Enabled = false;
                    }
                }
            }
        }

        /// <summary>
        /// Makes the top-level nodes of tree match projectIds. Ids not yet present are rebuilt
        /// through InitProjectTreeNode from the user's VillageList, and ids that are present but
        /// not listed are removed by node key. For example, if the tree holds A and B and
        /// projectIds is [B, C], C is built, A is removed and B is left as it is.
        /// </summary>
        private void SwitchTreeNodedsVisible(TreeView tree, string[] projectIds)
        {
            List<string> existIds = new List<string>();
            foreach (TreeNode nodeItem in tree.Nodes)
            {
                Models.MakeCardVillageInfo userVillage = nodeItem.Tag as Models.MakeCardVillageInfo;
                existIds.Add(userVillage.Id);
            }
            foreach (string projId in projectIds)
            {
                if (!existIds.Contains(projId))
                {
                    // A ProjectId with no match in VillageList adds nothing.
                    var projs = AppContext.CurUser.VillageList.Where(p => p.ProjectId.Equals(projId));
                    foreach (var prj in projs)
                    {
                        this.InitProjectTreeNode(prj);
                    }
                }
            }
            foreach (string nodeKey in existIds)
            {
                if (!projectIds.Contains(nodeKey))
                {
                    // Find with false looks only at top-level nodes, whose Name is the village Id
                    // that EnsureProjectNode gave them as the key.
                    TreeNode[] nodes = tree.Nodes.Find(nodeKey, false);
                    foreach (TreeNode item in nodes)
                    {
                        item.Remove();
                    }
                }
            }
        }

        /// <summary>
        /// Sets up the search box and hooks the Enter key and the search button. Existing handlers
        /// are removed first, so repeated Init calls leave a single subscription for each.
        /// </summary>
        private void InitSearch()
        {
            this.txtSearchLock.KeyPress -= new System.Windows.Forms.KeyPressEventHandler(OnSearchLock_KeyPress);
            this.txtSearchLock.ButtonPressed -= OnSearchLock_ButtonPressed;

            this.txtSearchLock.Properties.FilterCondition = FilterCondition.Contains;
            this.txtSearchLock.Properties.ShowSearchButton = true;
            this.txtSearchLock.Properties.ShowClearButton = false;
            this.txtSearchLock.Properties.ShowMRUButton = false;
            this.txtSearchLock.Properties.AllowRemoveMRUItems = true;
            this.txtSearchLock.Properties.DropDownRows = 12;
            this.txtSearchLock.Properties.TextEditStyle = TextEditStyles.Standard;
            this.txtSearchLock.Properties.ShowDropDown = ShowDropDown.SingleClick;
            this.txtSearchLock.KeyPress += new System.Windows.Forms.KeyPressEventHandler(OnSearchLock_KeyPress);
            this.txtSearchLock.ButtonPressed += OnSearchLock_ButtonPressed;
        }

        private void OnSearchLock_EditValueChanged(object sender, EventArgs e)
        {
            this.DoSearch();
        }

        /// <summary>
        /// Only the Enter key starts a search; other keys are left alone.
        /// </summary>
        private void OnSearchLock_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                this.DoSearch();
            }
        }

        private void OnSearchLock_ButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Search)
            {
                this.DoSearch();
            }
        }

        /// <summary>
        /// Runs the same search in both trees. Searching the same text again advances
        /// sameSearchCountIndex, so each press moves to the next match, while new text resets it to
        /// 0. Empty text returns before the counter or preSearchTxt changes.
        /// </summary>
        private void DoSearch()
        {
            string s = Convert.ToString(this.txtSearchLock.EditValue);
            if (string.IsNullOrEmpty(s))
            {
                return;
            }
            if (s.Equals(preSearchTxt))
            {
                sameSearchCountIndex += 1;
            }
            else
            {
                sameSearchCountIndex = 0;
            }
            // The source tree is searched first, then the selected tree. Each tree selects its own
            // match, and the selected tree takes focus last whenever it has a match.
            SearchTreeNode(treeSourceLocks, s);
            SearchTreeNode(treeSelLocks, s);
            this.preSearchTxt = s;
        }

        /// <summary>
        /// Gathers matches among top-level nodes and their direct children, in tree order with each
        /// parent before its children, using case-sensitive ordinal Contains. The chosen match is
        /// sameSearchCountIndex modulo the match count; for example, with 3 matches, four presses
        /// of the same text pick 0, 1, 2, 0. Both trees share one counter, so each cycles through
        /// its own match count. Returns whether any node matched.
        /// </summary>
        private bool SearchTreeNode(TreeView tree, string nodeTxt, bool moveTo = true, bool expand = true)
        {
            List<TreeNode> nodes = new List<TreeNode>();
            foreach (TreeNode parentNode in tree.Nodes)
            {
                if (parentNode.Text != null && parentNode.Text.Contains(nodeTxt))
                {
                    nodes.Add(parentNode);
                }
                foreach (TreeNode innerNode in parentNode.Nodes)
                {
                    if (innerNode.Text != null && innerNode.Text.Contains(nodeTxt))
                    {
                        nodes.Add(innerNode);
                    }
                }
            }
            if (nodes.Count > 0)
            {
                int index = sameSearchCountIndex % nodes.Count;
                var target = nodes[index];
                if (expand)
                {
                    // A child match is made visible by expanding its parent; a top-level match
                    // expands itself.
                    if (target.Parent != null)
                    {
                        target.Parent.ExpandAll();
                    }
                    else
                    {
                        target.ExpandAll();
                    }
                }

                if (moveTo)
                {
                    tree.SelectedNode = target;
                    tree.Focus();
                }
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Lists the text of every top-level node and of its direct children in tree order,
        /// skipping null text.
        /// </summary>
        private List<string> GetTreeSearchNodeText(TreeView tree)
        {
            List<string> resultStrs = new List<string>();
            foreach (TreeNode parentNode in tree.Nodes)
            {
                if (parentNode.Text != null)
                {
                    resultStrs.Add(parentNode.Text);
                }
                foreach (TreeNode innerNode in parentNode.Nodes)
                {
                    if (innerNode.Text != null)
                    {
                        resultStrs.Add(innerNode.Text);
                    }
                }
            }
            return resultStrs;
        }


        #region 树节点操作

        /// <summary>
        /// Returns the top-level node keyed by villageId, creating it when absent. A new node takes
        /// its text from the cached village's MakeCardVillageInfo Name and that info object as Tag.
        /// The cache must already hold the village, as it does for every project that
        /// InitProjectTreeNode admits. Creating a node re-sorts all top-level nodes.
        /// </summary>
        private TreeNode EnsureProjectNode(TreeView tree, string villageId)
        {
            TreeNode projNode = null;
            if (!tree.Nodes.ContainsKey(villageId))
            {
                VillageDataCache villageData = VillagePropertyDataHelper.GetCacheData(villageId);
                projNode = tree.Nodes.Add(villageId, villageData.VillageMakeCardInfo.Name);
                projNode.Tag = villageData.VillageMakeCardInfo;

                this.SetProjectTreeNodeImageIndex(villageData.VillagePropertyInfo.Type, projNode);
                // The new node is first added at the end. Sorting clears the collection and
                // re-adds the same node objects, so projNode still refers to a node in the tree
                // afterwards.
                this.SortTreeNodes(tree.Nodes, new TreeNodeComparer());
                projNode.ExpandAll();
            }
            else
            {
                // Key lookup matches the Name set by Nodes.Add, so the first hit is the node
                // created earlier.
                projNode = tree.Nodes.Find(villageId, false)[0];
            }
            return projNode;
        }

        private void SetProjectTreeNodeImageIndex(int projectType, TreeNode treeNode)
        {
        }

        private void SetLockTreeNodeImageIndex(TreeNode treeNode, bool isPACLock)
        {
        }

        /// <summary>
        /// Returns the lock node keyed by LockId under the project's node in tree, creating both as
        /// needed. An existing lock node is returned unchanged, so moving the same lock twice never
        /// duplicates it. Returns null when VillageCode is not positive or the village type has no
        /// case below. The project node is created before that check, so it exists in either case.
        /// </summary>
        private TreeNode EnsureLockNode(TreeView tree, Models.MakeCardVillageInfo makeCardVillageInfo, Models.MakeCardPropertyData lockNodeData)
        {
            // Labels follow the current context's village type rather than the project's own.
            // InitProjectTreeNode keeps the two equal by admitting only projects of that type.
            int projectType = this.AppContext.VillageInfo.Type;
            TreeNode projNode = EnsureProjectNode(tree, makeCardVillageInfo.Id);
            if (lockNodeData.VillageCode <= 0)
            {
                LogHelper.LogInfo(string.Format("门禁数据错误：VId:{0}, LockId：{1}", makeCardVillageInfo.Id, lockNodeData.LockId));
                return null;
            }
            TreeNode[] lockNodes = projNode.Nodes.Find(lockNodeData.LockId, false);
            if (lockNodes == null || lockNodes.Length <= 0)
            {
                TreeNode resultLockNode = null;
                switch (projectType)
                {
                    case VillageType.Village:
                    case VillageType.Office:
                        // Village and Office locks are labelled by BuildingName. Without a name,
                        // BuildingCode 0 gives a shared-entrance label chosen by type, and any
                        // other code gives a not-set label.
                        string nodeTxt = lockNodeData.BuildingName;
                        if (string.IsNullOrEmpty(nodeTxt))
                        {
                            if (lockNodeData.BuildingCode == 0)
                            {
                                nodeTxt = projectType == VillageType.Village ? "小区大门门禁" : "公共闸机";
                            }
                            else
                            {
                                nodeTxt = "未设置";
                            }
                        }
                        resultLockNode = projNode.Nodes.Add(lockNodeData.LockId, nodeTxt);
                        resultLockNode.Tag = lockNodeData;
                        break;
                    case VillageType.Company:
                        // Company locks are labelled by HouseName, with the same fallback based on
                        // BuildingCode.
                        string nodeRoomTxt = lockNodeData.HouseName;
                        if (string.IsNullOrEmpty(nodeRoomTxt))
                        {
                            if (lockNodeData.BuildingCode == 0)
                            {
                                nodeRoomTxt = "公共区域门禁";
                            }
                            else
                            {
                                nodeRoomTxt = "未设置";
                            }
                        }
                        resultLockNode = projNode.Nodes.Add(lockNodeData.LockId, nodeRoomTxt);
                        resultLockNode.Tag = lockNodeData;
                        break;
                }

                if (resultLockNode != null)
                {
                    SetLockTreeNodeImageIndex(resultLockNode, lockNodeData.BuildingCode == 0);
                    // The new lock is appended, so the whole sibling list is re-sorted.
                    // SortTreeNodes keeps a BuildingCode 0 node fixed only when that node is
                    // already first.
                    this.SortTreeNodes(resultLockNode.Parent.Nodes, new TreeNodeComparer());
                    resultLockNode.Parent.ExpandAll();
                }
                return resultLockNode;
            }
            else
            {
                return lockNodes.First();
            }
        }

        /// <summary>
        /// Moves source entries that match userPropertyData into the selected tree without checking
        /// MaxPickLockCount. In BindProject mode a project matches when its Code equals
        /// VillageCode. In the other modes Company locks must match the village, building and house
        /// codes, while Village and Office locks need only the village and building codes, so every
        /// lock of a building matches at once. Errors are logged and swallowed.
        /// </summary>
        public void SelectByUserPropertyData(Models.MakeCardPropertyData userPropertyData, bool clearHistorySelected = true)
        {
            try
            {
                int projectType = AppContext.VillageInfo.Type;
                List<TreeNode> buildingNodeList = new List<TreeNode>();
                foreach (TreeNode focusProjNode in treeSourceLocks.Nodes)
                {
                    Models.MakeCardVillageInfo makeCardVillage = focusProjNode.Tag as Models.MakeCardVillageInfo;
                    switch (this.BindType)
                    {
                        case Models.BindType.BindProject:
                            bool isProjValid = userPropertyData.VillageCode == makeCardVillage.Code;
                            if (isProjValid)
                            {
                                EnsureProjectNode(this.treeSelLocks, makeCardVillage.Id);
                                // Project nodes to drop are collected here and removed after the
                                // loop, so the collection being walked does not change under it.
                                buildingNodeList.Add(focusProjNode);
                            }
                            break;
                        case Models.BindType.BindBuilding:
                        case Models.BindType.BindRoom:

                            // Matches are gathered first and moved afterwards for the same reason:
                            // moving a lock removes it from focusProjNode.Nodes.
                            List<TreeNode> tobeMoveNodes = new List<TreeNode>();
                            foreach (TreeNode focusLockNode in focusProjNode.Nodes)
                            {
                                Models.MakeCardPropertyData focusLockNodeData = focusLockNode.Tag as Models.MakeCardPropertyData;
                                bool isLockValid;
                                switch (projectType)
                                {
                                    case VillageType.Company:
                                        isLockValid = userPropertyData.VillageCode == focusLockNodeData.VillageCode
                                                            && userPropertyData.BuildingCode == focusLockNodeData.BuildingCode
                                                            && userPropertyData.HouseCode == focusLockNodeData.HouseCode;
                                        break;
                                    case VillageType.Village:
                                    case VillageType.Office:
                                        isLockValid = userPropertyData.BuildingCode == focusLockNodeData.BuildingCode
                                                            && userPropertyData.VillageCode == focusLockNodeData.VillageCode;
                                        break;
                                    default:
                                        isLockValid = false;
                                        break;
                                }
                                if (isLockValid)
                                {
                                    tobeMoveNodes.Add(focusLockNode);
                                }
                            }

                            //把匹配的门禁节点转到已选择的树
                            foreach (var tobeMoveNode in tobeMoveNodes)
                            {
                                // The removed node keeps its Tag. EnsureLockNode builds a fresh
                                // node in the selected tree from that data, so the check state is
                                // not carried over.
                                tobeMoveNode.Remove();
                                Models.MakeCardPropertyData focusLockNodeData = tobeMoveNode.Tag as Models.MakeCardPropertyData;
                                EnsureLockNode(this.treeSelLocks, makeCardVillage, focusLockNodeData);
                            }

                            // A project left without locks is queued for removal, so the source
                            // tree holds no empty project nodes.
                            if (focusProjNode.Nodes.Count <= 0)
                            {
                                buildingNodeList.Add(focusProjNode);
                            }
                            break;
                    }

                }

                foreach (TreeNode buildNode in buildingNodeList)
                {
                    buildNode.Remove();
                }
                this.UpdateFilterListItemsEnable();

            }
            catch (Exception ex)
            {
                LogHelper.LogError(ex);
            }
        }

        /// <summary>
        /// Replaces the whole selection with those locks of the current context's village whose
        /// HouseName is exactly one of workAreaNames; other projects are not searched. For example,
        /// names ["North"] picks a lock named "North" but not one named "North Gate". No count
        /// limit is applied, and an error is logged only after the selection has already been
        /// cleared.
        /// </summary>
        public void SelectByWorkAreaNames(string[] workAreaNames)
        {
            try
            {
                this.ClearSelectItems();
                string villageId = AppContext.VillageInfo.VillageId;
                List<TreeNode> buildingNodeList = new List<TreeNode>();
                foreach (TreeNode focusProjNode in treeSourceLocks.Nodes)
                {
                    Models.MakeCardVillageInfo makeCardVillage = focusProjNode.Tag as Models.MakeCardVillageInfo;
                    if (makeCardVillage.Id.Equals(villageId))
                    {
                        List<TreeNode> tobeMoveNodes = new List<TreeNode>();
                        foreach (TreeNode focusLockNode in focusProjNode.Nodes)
                        {
                            Models.MakeCardPropertyData focusLockNodeData = focusLockNode.Tag as Models.MakeCardPropertyData;
                            // Array Contains uses default string equality, which is exact and
                            // case-sensitive; a null HouseName matches only a null entry.
                            var matchNames = workAreaNames.Contains(focusLockNodeData.HouseName);
                            if (matchNames)
                            {
                                tobeMoveNodes.Add(focusLockNode);
                            }
                        }

                        //把匹配的门禁节点转到已选择的树
                        foreach (var tobeMoveNode in tobeMoveNodes)
                        {
                            tobeMoveNode.Remove();
                            Models.MakeCardPropertyData focusLockNodeData = tobeMoveNode.Tag as Models.MakeCardPropertyData;
                            EnsureLockNode(this.treeSelLocks, makeCardVillage, focusLockNodeData);
                        }

                        if (focusProjNode.Nodes.Count <= 0)
                        {
                            buildingNodeList.Add(focusProjNode);
                        }
                    }
                }

                foreach (TreeNode buildNode in buildingNodeList)
                {
                    buildNode.Remove();
                }
                this.UpdateFilterListItemsEnable();
            }
            catch (Exception ex)
            {
                LogHelper.LogError(ex);
            }
        }

        /// <summary>
        /// Clears the current selection, reads authData as a JSON array of MakeCardPropertyData,
        /// and selects each item in turn. Unreadable JSON is logged and leaves the selection empty,
        /// and the items are applied with no count limit.
        /// </summary>
        public void SelectByAuthItems(string authData)
        {
            try
            {
                this.ClearSelectItems();

                List<MakeCardPropertyData> list = JsonConvert.DeserializeObject<List<Models.MakeCardPropertyData>>(authData);

                foreach (var item in list)
                {
                    this.SelectByUserPropertyData(item, false);
                }
            }
            catch (Exception ex)
            {
                LogHelper.LogError(ex);
            }
        }

        /// <summary>
        /// Moves every selected entry back into the source tree, then empties the selected tree and
        /// refreshes the filter items. In BindProject mode the project node is restored; in the
        /// other modes each lock is re-added under its project through EnsureLockNode.
        /// </summary>
        public void ClearSelectItems()
        {
            foreach (TreeNode selProjNode in this.treeSelLocks.Nodes)
            {
                Models.MakeCardVillageInfo selVillageObj = selProjNode.Tag as Models.MakeCardVillageInfo;
                switch (this.BindType)
                {
                    case Models.BindType.BindProject:
                        this.EnsureProjectNode(this.treeSourceLocks, selVillageObj.Id);
                        break;
                    case Models.BindType.BindBuilding:
                    case Models.BindType.BindRoom:
                        foreach (TreeNode buildNode in selProjNode.Nodes)
                        {
                            Models.MakeCardPropertyData nodeData = buildNode.Tag as Models.MakeCardPropertyData;
                            this.EnsureLockNode(this.treeSourceLocks, selVillageObj, nodeData);
                        }
                        // Clearing the children here changes only this project node, not
                        // treeSelLocks.Nodes, which the loop is walking; the top-level nodes are
                        // all removed in one step afterwards.
                        selProjNode.Nodes.Clear();
                        break;
                }
            }
            this.treeSelLocks.Nodes.Clear();
            UpdateFilterListItemsEnable();
        }

        /// <summary>
        /// Does the same as ClearSelectItems.
        /// </summary>
        public void ResetSelections()
        {
            this.ClearSelectItems();
        }

        /// <summary>
        /// Makes a copy by serialising the object to JSON and reading it back, so only the members
        /// that Json.NET writes are carried over.
        /// </summary>
        private T Copy<T>(T RealObject)
        {
            string json = JsonConvert.SerializeObject(RealObject);
            return JsonConvert.DeserializeObject<T>(json);
        }
        #endregion

        #region 绑定树节点
        private void BindTreeData(TreeView tree, object dataSrc)
        {
            if (dataSrc == null)
            {
                dataSrc = new List<Models.MakeCardPropertyData>();
            }
        }
        #endregion

        #region 选择已排的门禁数
        /// <summary>
        /// Counts lock nodes one level below each project. In BindProject mode each project node
        /// counts as one.
        /// </summary>
        private int GetSelectedCount()
        {
            int result = 0;
            foreach (TreeNode nodeItem in treeSelLocks.Nodes)
            {
                result += this.BindType == Models.BindType.BindProject ? 1 : nodeItem.Nodes.Count;
            }
            return result;
        }

        private bool CheckMaxSelectCount(int appendCount)
        {
            // Example: with a limit of 5 and 3 selected, 2 are left; appending 3 is refused with a
            // message naming 2, while appending 2 passes. The full-limit test runs first, so with
            // no room left the user sees the limit message even when nothing was checked.
            int leftCount = (MaxPickLockCount - GetSelectedCount());
            if (leftCount <= 0)
            {
                XtraMessageBox.Show(this, string.Format("最多可授权【{0}】个门禁！", MaxPickLockCount));
                return false;
            }
            if(appendCount <= 0)
            {
                XtraMessageBox.Show(this, "没有选择授权门禁！");
                return false;
            }
            if (appendCount > leftCount)
            {
                XtraMessageBox.Show(this, string.Format("授权门锁数超过限制！还能授权【{0}】个门禁！", leftCount));
                return false;
            }
            return true;
        }
        #endregion

        #region 移动门禁
        /// <summary>
        /// Takes the checked source entries, checks the whole batch against the limit once, then
        /// moves each entry. Each SelectNode call checks again for one more slot, which passes
        /// because the batch fit. Errors are logged.
        /// </summary>
        private void btnPick_Click(object sender, EventArgs e)
        {
            try
            {
                // The list is taken before any move, because each move removes nodes from the tree
                // being read.
                List<TreeNode> list = this.GetCheckedNode(this.treeSourceLocks);
                var isValid = CheckMaxSelectCount(list.Count);
                if (isValid)
                {
                    foreach (TreeNode nodeItem in list)
                    {
                        this.SelectNode(nodeItem);
                    }
                }

            }
            catch (Exception ex)
            {
                LogHelper.LogError(ex);
            }
        }

        /// <summary>
        /// Moves every checked entry of the selected tree back to the source tree. Removal has no
        /// limit and only shows a message when nothing is checked.
        /// </summary>
        private void btnRemove_Click(object sender, EventArgs e)
        {
            List<TreeNode> list = this.GetCheckedNode(this.treeSelLocks);
            if (list.Count == 0)
            {
                XtraMessageBox.Show(this, "没有选择授权门禁！");
                return;
            }
            foreach (TreeNode nodeItem in list)
            {
                this.RemoveSelectNode(nodeItem);
            }
        }
        #endregion

        /// <summary>
        /// Double-clicking a node moves it to the selected tree. In BindBuilding and BindRoom mode
        /// SelectNode ignores project nodes.
        /// </summary>
        private void treeSourceLocks_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            var treeNode = e.Node;
            this.SelectNode(treeNode);
        }

        private void treeSelLocks_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            var treeNode = e.Node;
            this.RemoveSelectNode(treeNode);
        }

        /// <summary>
        /// Moves one source node into the selected tree after checking there is room for one more
        /// entry. In BindProject mode the node is a project; in the other modes it must be a lock
        /// node, and its project node is removed from the source tree once no locks are left under
        /// it. The filter items are refreshed afterwards.
        /// </summary>
        private void SelectNode(TreeNode selNodes)
        {
            if (selNodes == null)
            {
                return;
            }
            if (this.BindType != Models.BindType.BindProject && selNodes.Parent == null)
            {
                return;
            }
            switch (this.BindType)
            {
                case Models.BindType.BindProject:
                    var projectNode = selNodes;
                    var canSelLockBind = CheckMaxSelectCount(1);
                    if (!canSelLockBind)
                    {
                        return;
                    }
                    Models.MakeCardVillageInfo makeCardVillageInfoBind = projectNode.Tag as Models.MakeCardVillageInfo;
                    this.EnsureProjectNode(this.treeSelLocks, makeCardVillageInfoBind.Id);
                    // The node is removed only after EnsureProjectNode returns, so an exception
                    // there leaves it in the source tree.
                    selNodes.Remove();
                    break;
                case Models.BindType.BindBuilding:
                case Models.BindType.BindRoom:
                    // The parent is saved before Remove, because a removed node no longer has one.
                    TreeNode projectNodeBd = selNodes.Parent;
                    var canSelLock = CheckMaxSelectCount(1);
                    if (!canSelLock)
                    {
                        return;
                    }
                    Models.MakeCardPropertyData lockNodeData = selNodes.Tag as Models.MakeCardPropertyData;
                    Models.MakeCardVillageInfo makeCardVillageInfo = projectNodeBd.Tag as Models.MakeCardVillageInfo;
                    this.EnsureLockNode(this.treeSelLocks, makeCardVillageInfo, lockNodeData);
                    selNodes.Remove();
                    if (projectNodeBd.Nodes.Count <= 0)
                    {
                        projectNodeBd.Remove();
                    }
                    break;
            }
            this.treeSelLocks.Invalidate();
            this.treeSourceLocks.Invalidate();
            this.UpdateFilterListItemsEnable();
        }

        /// <summary>
        /// Does the reverse of SelectNode with no count check: rebuilds the node in the source
        /// tree, removes it from the selected tree, and drops the selected project node once it is
        /// empty.
        /// </summary>
        private void RemoveSelectNode(TreeNode selNodes)
        {
            if(selNodes == null)
            {
                return;
            }
            if (this.BindType != Models.BindType.BindProject && selNodes.Parent == null)
            {
                return;
            }
            switch (this.BindType)
            {
                case Models.BindType.BindProject:
                    var projectNode = selNodes;
                    Models.MakeCardVillageInfo makeCardVillageInfoBind = projectNode.Tag as Models.MakeCardVillageInfo;
                    this.EnsureProjectNode(this.treeSourceLocks, makeCardVillageInfoBind.Id);
                    selNodes.Remove();
                    break;
                case Models.BindType.BindBuilding:
                case Models.BindType.BindRoom:
                    TreeNode projectNodeBd = selNodes.Parent;
                    Models.MakeCardPropertyData lockNodeData = selNodes.Tag as Models.MakeCardPropertyData;
                    Models.MakeCardVillageInfo makeCardVillageInfo = projectNodeBd.Tag as Models.MakeCardVillageInfo;
                    this.EnsureLockNode(this.treeSourceLocks, makeCardVillageInfo, lockNodeData);
                    selNodes.Remove();
                    if (projectNodeBd.Nodes.Count <= 0)
                    {
                        projectNodeBd.Remove();
                    }
                    break;
            }
            this.treeSelLocks.Invalidate();
            this.treeSourceLocks.Invalidate();
            this.UpdateFilterListItemsEnable();
        }

        /// <summary>
        /// Sorts nodes in place with comparer and re-adds the same node objects. When the first
        /// node is a lock whose BuildingCode is 0, it stays first and only the rest are sorted; for
        /// example, [Gate(0), B3, B1] sorts only B3 and B1. Top-level project nodes have no Parent,
        /// so all of them are sorted. Only index 0 is checked, so a BuildingCode 0 lock elsewhere
        /// is sorted with the rest.
        /// </summary>
        private void SortTreeNodes(TreeNodeCollection nodes, TreeNodeComparer comparer)
        {
            if (nodes.Count <= 0)
            {
                return;
            }
            int start = 0;
            if (nodes[0].Parent != null)
            {
                Models.MakeCardPropertyData lockNodeData = nodes[0].Tag as Models.MakeCardPropertyData;
                if (lockNodeData != null && lockNodeData.BuildingCode == 0)
                {
                    start = 1;
                }
            }
            TreeNode[] treeNodes = new TreeNode[nodes.Count];
            for (int i = 0; i < nodes.Count; i++)
            {
                treeNodes[i] = nodes[i];
            }
            Array.Sort(treeNodes, start, treeNodes.Length - start, comparer);
            nodes.Clear();
            nodes.AddRange(treeNodes);
            nodes[0].TreeView.Invalidate();
        }
        private void txtSearch_EditValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Collects checked top-level nodes in BindProject mode, or checked lock children in the
        /// other modes. In those modes a project node's own check state counts only through its
        /// cascade to the children.
        /// </summary>
        private List<TreeNode> GetCheckedNode(TreeView tree)
        {
            List<TreeNode> resultNodeList = new List<TreeNode>();
            foreach (TreeNode projNode in tree.Nodes)
            {
                switch (this.BindType)
                {
                    case Models.BindType.BindProject:
                        if (projNode.Checked)
                        {
                            resultNodeList.Add(projNode);
                        }
                        break;
                    case Models.BindType.BindBuilding:
                    case Models.BindType.BindRoom:
                        if (projNode.Nodes != null && projNode.Nodes.Count > 0)
                        {
                            foreach (TreeNode lockNode in projNode.Nodes)
                            {
                                if (lockNode.Checked)
                                {
                                    resultNodeList.Add(lockNode);
                                }
                            }
                        }
                        break;
                }
            }
            return resultNodeList;
        }
        /// <summary>
        /// Walks the tree the same way as GetCheckedNode but takes every node whatever its check
        /// state; SelectedLocks is built from this list.
        /// </summary>
        private List<TreeNode> GetAllNode(TreeView tree)
        {
            List<TreeNode> resultNodeList = new List<TreeNode>();
            foreach (TreeNode projNode in tree.Nodes)
            {
                switch (this.BindType)
                {
                    case Models.BindType.BindProject:
                        resultNodeList.Add(projNode);
                        break;
                    case Models.BindType.BindBuilding:
                    case Models.BindType.BindRoom:
                        if (projNode.Nodes != null && projNode.Nodes.Count > 0)
                        {
                            foreach (TreeNode lockNode in projNode.Nodes)
                            {
                                resultNodeList.Add(lockNode);
                            }
                        }
                        break;
                }
            }
            return resultNodeList;
        }
    }
}
