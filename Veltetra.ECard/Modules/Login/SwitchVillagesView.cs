/*
 * Shows the current user's projects as large tiles in a dialog and hands back the one the user
 * clicks. The constructor takes the user's project list and has InitPanel build one tile per
 * supported project type, with the tile control kept disabled. OnShown then enables the control
 * and attaches the click handler to every tile. A click stores the tile's project in SelectVillage
 * and sets DialogResult to Yes, so the caller reads SelectVillage after the dialog returns.
 */
using System.Collections.Generic;

using DevExpress.Utils;
using DevExpress.XtraEditors;

using Veltetra.ECard.App;
using Veltetra.ECard.Modules.Login;
using Veltetra.ECard.Models;

namespace Veltetra.ECard.Modules.Login
{
    /// <summary>
    /// 选择小区
    /// </summary>
    public partial class SwitchVillagesView : XtraForm, IModuleView
    {
        #region 字段与属性
        private List<OpenUserProjectInfo> villages;

        public BaseAppContext AppContext { get; set; }

        /// <summary>
        /// 选中的小区
        /// </summary>
        public OpenUserProjectInfo SelectVillage { get; set; }
        #endregion 字段与属性

        #region 构造器
        public SwitchVillagesView(BaseAppContext appContext)
        {
            InitializeComponent();
            AppContext = appContext;
            // This may be null. InitPanel replaces null with an empty list.
            villages = AppContext.CurUser.VillageList;
            // Together with the leave handler, this shows a hand cursor while the pointer rests
            // over the tile control.
            tileVillages.MouseHover += new System.EventHandler(tileVillages_MouseHover);
            tileVillages.MouseLeave += new System.EventHandler(tileVillages_MouseLeave);
            // This must run after InitializeComponent, because InitPanel clears the placeholder
            // tiles that the designer code adds to tileGroup.
            InitPanel();
        }
        #endregion 构造器

        #region 模块成员
        public void Init()
        {
        }
        #endregion 模块成员

        #region 私有方法
        #region InitPan 描述：初始化面板划分 
        /// <summary>
        /// 初始化面板划队
        /// </summary>
        private void InitPanel()
        {
            // The tiles stay disabled until OnShown, which is also where click handlers get
            // attached.
            tileVillages.Enabled = false;
            // This drops the eighteen placeholder tiles from the designer.
            tileGroup.Items.Clear();

            if (villages == null)
            {
                villages = new List<OpenUserProjectInfo>();
            }

            if (villages == null || villages.Count <= 0)
            {
                // The message tile has no Tag. It still gets the click handler in OnShown, so
                // clicking it leaves SelectVillage null and still sets DialogResult to Yes.
                TileItem item = new TileItem();
                item.Text = "没有关联的小区...";
                tileGroup.Items.Add(item);
            }
            else
            {
                System.Drawing.Bitmap img = null;
                TileItem tileItem;
                foreach (OpenUserProjectInfo info in villages)
                {
                    // Only types 0, 2 and 4 get a tile. A list holding only other types ends with
                    // an empty group and no message tile.
                    if (info.ProjectType == 0 || info.ProjectType == 2 || info.ProjectType == 4)
                    {
                        img = info.ProjectType == 0 ? Resource.index_village : (info.ProjectType == 2 ? Resource.index_xzl : (info.ProjectType == 4 ? Resource.index_company : null));
                        // Tag carries the project back out, for both the click handler and
                        // SelectActiveVillage.
                        tileItem = new TileItem
                        {
                            Text = info.ProjectName,
                            Tag = info,
                            ItemSize = TileItemSize.Large,
                            Image = img,
                            AllowAnimation = false,
                            AllowSelectAnimation = true,
                        };

                        tileItem.AppearanceItem.Normal.BackColor = System.Drawing.Color.White;
                        tileItem.AppearanceItem.Normal.ForeColor = System.Drawing.Color.FromArgb(77, 130, 184);
                        tileItem.AppearanceItem.Normal.BorderColor = System.Drawing.Color.FromArgb(77, 130, 184);

                        tileItem.AppearanceItem.Selected.BackColor = System.Drawing.Color.FromArgb(77, 130, 184);
                        tileItem.AppearanceItem.Selected.ForeColor = System.Drawing.Color.White;
                        tileItem.AppearanceItem.Selected.BorderColor = System.Drawing.Color.White;

                        tileItem.AppearanceItem.Hovered.BackColor = System.Drawing.Color.FromArgb(77, 130, 184);
                        tileItem.AppearanceItem.Hovered.ForeColor = System.Drawing.Color.White;
                        tileItem.AppearanceItem.Hovered.BorderColor = System.Drawing.Color.White;

                        tileGroup.Items.Add(tileItem);
                    }
                }

                if (AppContext.VillageInfo != null)
                {
                    // This marks the tile whose project matches the current VillageId as checked.
                    SelectActiveVillage(AppContext.VillageInfo.VillageId);
                }

                if (tileGroup.Items.Count > 0)
                {
                    // The first tile becomes the selected item whether or not it is the checked
                    // one.
                    tileVillages.SelectedItem = tileGroup.Items[0];
                }
            }
            // This clears any value SelectActiveVillage set, so SelectVillage is non-null only
            // after a click on a project tile.
            SelectVillage = null;
        }
        #endregion

        #region 描述：Panel上面鼠标的事件
        private void tileVillages_MouseLeave(object sender, System.EventArgs e)
        {
            // This restores the normal cursor when the pointer leaves the tiles.
            this.Cursor = System.Windows.Forms.Cursors.Arrow;
        }
        private void tileVillages_MouseHover(object sender, System.EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.Hand;
        }
        #endregion
        #region 描述：从外部重写父类的事件
        //从外部重写父类的事件，是由父类传进来的事件参数
        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            base.OnClosing(e);
        }
        #endregion

        protected override void OnShown(System.EventArgs e)
        {
            base.OnShown(e);
            // Enabling happens only once the form is visible, so no clicks land before the
            // handlers exist.
            tileVillages.Enabled = true;
            foreach (TileItem item in tileGroup.Items)
            {
                item.ItemClick += new TileItemClickEventHandler(item_ItemClick);
            }
        }

        private void item_ItemClick(object sender, TileItemEventArgs e)
        {
            // The message tile has no Tag, so clicking it yields null here.
            SelectVillage = e.Item.Tag as OpenUserProjectInfo;

            // Every tile is unchecked first, so that at most the clicked tile is left checked.
            foreach (var item in tileGroup.Items)
            {
                var t = item as TileItem;
                t.Checked = false;
            }

            // A project tile's Text was set from ProjectName, so for those tiles this comparison
            // holds.
            if (SelectVillage != null && e.Item.Text == SelectVillage.ProjectName)
            {
                e.Item.Checked = true;
            }

            // When the form was opened with ShowDialog, this closes it and returns Yes to the
            // caller.
            DialogResult = System.Windows.Forms.DialogResult.Yes;
        }

        /// <summary>
        /// 选中已选的小区
        /// </summary>
        private void SelectActiveVillage(string villageId)
        {
            // Tiles with no Tag are left as they are. If several projects match villageId, every
            // match is checked and the last one wins in SelectVillage.
            foreach (var item in tileGroup.Items)
            {
                var t = item as TileItem;
                if (t.Tag != null)
                {
                    var p = t.Tag as OpenUserProjectInfo;
                    if (p != null && p.ProjectId.Equals(villageId))
                    {
                        t.Checked = true;
                        SelectVillage = p;
                    }
                    else
                    {
                        t.Checked = false;
                    }
                }
            }
        }

        #endregion

        #region IModuleView 成员

        /// <summary>
        /// The parent becomes the owner in both modes. Only the modal path lets the DialogResult
        /// set on click end the call.
        /// </summary>
        public void Show(DevExpress.XtraEditors.XtraForm parent, bool showAsDialog)
        {
            if (showAsDialog)
                ShowDialog(parent);
            else
                Show(parent);
        }
        #endregion

        #region IModuleView 成员

        /// <summary>
        /// The interface's Close forwards to the form's own Close.
        /// </summary>
        void IModuleView.Close()
        {
            Close();
        }

        #endregion
    }
}
