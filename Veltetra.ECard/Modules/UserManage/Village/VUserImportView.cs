/*
 * Lets the user pick an .xls file, shows its rows in a grid, checks every row and, once every row
 * passes, sends a checked copy of the file to the remote user-info proxy. Choosing a file calls
 * LoadExcelToGrid, which fills allImportUsers and runs ValidateAllData. Editing a cell or pressing
 * btnValidate runs ValidateAllData again. ValidateAllData sets validFilePath and the import
 * button's state, and btnImports_Click uploads from validFilePath. ValidateUserInfo is the single
 * per-row check, used both for the label and for the red row colouring.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Veltetra.ECard.Models;
using Veltetra.ECard.Helpers;
using Veltetra.ECard.Core;
using Veltetra.ECard.Data;
using System.Text.RegularExpressions;
using System.IO;
using Veltetra.ECard.App;
using DevExpress.XtraGrid.Views.Base;
using Veltetra.ECard.DataEnviroment.Remote;
namespace Veltetra.ECard.Modules.UserManage.Village
{
    public partial class VUserImportView : DevExpress.XtraEditors.XtraUserControl
    {
        //从Excel导入的用户所有数据
        List<HouseholdsInfoListView> allImportUsers;

        /// <summary>
        /// Owner for message dialogs; it stays null until Init is called.
        /// </summary>
        private XtraForm hoster;

        /// <summary>
        /// Supplies DataProxy, through which btnImports_Click calls the import.
        /// </summary>
        BaseAppContext AppContext;
        public VUserImportView(BaseAppContext appContext)
        {
            InitializeComponent();

            this.AppContext = appContext;
        }
        /// <summary>
        /// RowStyle is hooked here, after base.OnLoad, rather than in the designer code.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            this.gridUserInfoView.RowStyle += gridUserInfoView_RowStyle;
        }
        /// <summary>
        /// Runs each time a row is painted and checks that row again, so colours follow edits
        /// without a separate refresh. Any non-empty message paints the row red; a null row gets
        /// "空对象" and so is also red.
        /// </summary>
        void gridUserInfoView_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            HouseholdsInfoListView rowData = gridUserInfoView.GetRow(e.RowHandle) as HouseholdsInfoListView;

            int colIndex = -1;
            var validResult = ValidateUserInfo(rowData, out colIndex);

            if (validResult.Length <= 0)
            {
                e.Appearance.ForeColor = Color.Black;
            }
            else
            {
                e.Appearance.ForeColor = Color.Red;
            }
        }

        /// <summary>
        /// Call this before any dialog can appear, because every message box uses hoster as its
        /// owner.
        /// </summary>
        public void Init(XtraForm hoster)
        {
            this.hoster = hoster;
            this.Visible = true;
            this.Dock = DockStyle.Fill;
            this.BringToFront();
        }

        /// <summary>
        /// Disables both buttons, so a new file has to be chosen before checking or importing
        /// again. allImportUsers and validFilePath are not touched here.
        /// </summary>
        private void ResetImport()
        {
            this.btnFileFinder.Text = "";
            this.btnImports.Enabled = false;
            this.btnValidate.Enabled = false;

            this.lblErrorInfo.ForeColor = Color.Orange;
            this.lblErrorInfo.Text = "未检查数据！";
            this.gridUserInfo.DataSource = null;
            this.gridUserInfoView.RefreshData();
        }

        /// <summary>
        /// Path of the last file chosen; ValidateAllData builds the checked copy's name from it.
        /// </summary>
        string filePath = "";
        /// <summary>
        /// The dropdown button opens the file picker and the close button resets the view. An
        /// exception from loading or checking is logged and shown to the user instead of being
        /// thrown.
        /// </summary>
        private void buttonEdit1_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
                {
                    OpenFileDialog o = new OpenFileDialog();
                    o.AutoUpgradeEnabled = true;
                    o.CheckFileExists = true;
                    o.CheckPathExists = true;
                    o.ReadOnlyChecked = false;
                    o.Multiselect = false;

                    o.FileName = "";
                    o.Filter = " Excel文件|*.xls";
                    o.Title = "浏览";
                    System.Windows.Forms.DialogResult dlgResult = o.ShowDialog();
                    // The name is read before Dispose so it is still there after the dialog is
                    // released.
                    string selectedFileName = o.FileName;
                    o.Dispose();
                    if (dlgResult == System.Windows.Forms.DialogResult.OK)
                    {
                        filePath = selectedFileName;
                        this.btnFileFinder.Text = filePath;

                        if (File.Exists(filePath))
                        {
                            // If loading throws, btnValidate stays as it was and control goes to
                            // the catch below.
                            LoadExcelToGrid(filePath);
                            this.btnValidate.Enabled = true;
                        }
                    }
                }
                else if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Close)
                {
                    ResetImport();
                }
            }
            catch (Exception ex)
            {
                LogHelper.LogError(ex);
                PopupWindowsHelper.ShowMessageDialog(this.hoster, "验证出错：" + ex.Message, MessageTitle.Error);
            }
        }


        /// <summary>
        /// Import fills allImportUsers through its out parameter. The grid is bound to that same
        /// list, so cell edits change the objects that later checks read.
        /// </summary>
        void LoadExcelToGrid(string excelFilePath)
        {
            ExcelFileHelper.Import<HouseholdsInfoListView>(excelFilePath, out allImportUsers);
            this.gridUserInfo.DataSource = allImportUsers;
            this.gridUserInfo.RefreshDataSource();

            ValidateAllData(allImportUsers);
        }

        /// <summary>
        /// Walks every row in list order. It records only the first row's error text, and it moves
        /// grid focus to the first failing row and column.
        /// </summary>
        void ValidateAllData(List<HouseholdsInfoListView> allUsers)
        {
            // An empty or null list clears the checked file path and disables the import button
            // before returning; the label keeps its previous state.
            if (allUsers == null || allUsers.Count <= 0)
            {
                validFilePath = "";
                this.btnImports.Enabled = false;
                return;
            }

            // Once errorInfo is non-empty it stays that way, so after the loop this is true only
            // if no row failed.
            bool validResult = false;
            string errorInfo = "";
            int rowIndex = 0;
            bool errorFocused = false;
            foreach (var item in allUsers)
            {
                int colIndex = 0;
                string rowErrorInfo = ValidateUserInfo(item, out colIndex);

                // Only the first failing row's message is kept. For example, if row 1 is fine, row
                // 2 has a bad phone and row 3 a bad name, the label shows the phone message.
                if (errorInfo.Length <= 0)
                {
                    //获取数据验证的结果
                    errorInfo += rowErrorInfo;
                }



                if (errorInfo.Length <= 0)
                {
                    validResult = true;
                }
                else
                {
                    validResult = false;

                    // errorFocused makes sure focus is set once, for the first failing row.
                    if (rowErrorInfo.Length > 0 && !errorFocused)
                    {
                        errorFocused = true;
                        if (rowIndex >= 0 && rowIndex < this.gridUserInfoView.RowCount)
                        {
                            //如果行不为空，则显示首先验证错误的行和列
                            gridUserInfoView.FocusedRowHandle = rowIndex;
                        }
                        // colIndex is -1 for a null row, and this check then leaves the focused
                        // column unchanged.
                        if (colIndex >= 0 && colIndex < gridUserInfoView.Columns.Count)
                        {
                            gridUserInfoView.FocusedColumn = gridUserInfoView.Columns[colIndex];
                        }
                    }



                }

                rowIndex++;
            }


            if (validResult)
            {
                this.lblErrorInfo.Text = "通过检查！";
                this.lblErrorInfo.ForeColor = Color.Green;

                var dir = Path.GetDirectoryName(filePath);
                // For a chosen file users.xls, this gives users_validate_.xls in the same folder.
                validFilePath = Path.Combine(dir, Path.GetFileNameWithoutExtension(filePath) + "_validate_" + ".xls");

                // Writes the checked rows to the new file. That file, not the one the user picked,
                // is what btnImports_Click uploads.
                ExcelFileHelper.ExportToValidateExcel<HouseholdsInfoListView>(filePath, validFilePath, allImportUsers);

                this.btnImports.Enabled = true;
            }
            else
            {
                this.lblErrorInfo.Text = errorInfo;
                this.lblErrorInfo.ForeColor = Color.Red;

                validFilePath = "";
                this.btnImports.Enabled = false;
            }

        }

        /// <summary>
        /// Checks the fields in grid-column order and returns the first failure, or "" if the row
        /// is valid. colIndex matches the failing column's VisibleIndex (0 to 6), and is -1 for a
        /// null row or a valid one.
        /// </summary>
        string ValidateUserInfo(HouseholdsInfoListView userinfo, out int colIndex)
        {
            colIndex = -1;

            if (userinfo == null)
            {
                return "空对象";
            }

            #region 楼栋

            if (string.IsNullOrEmpty(userinfo.BuildingName) || userinfo.BuildingName.Length <= 0)
            {
                colIndex = 0;
                return "未填写【所属楼栋】！";
            }
            // Building and house names allow CJK ideographs, ASCII letters, digits and hyphens,
            // with no length limit.
            bool result_BuildName = Regex.IsMatch(userinfo.BuildingName, @"^[\u4e00-\u9fa5a-zA-Z0-9-]+$");
            if (!result_BuildName)
            {
                colIndex = 0;
                return "错误的【所属楼栋】！";
            }
            #endregion

            #region 楼层
            bool result14 = false;
            int floorNum = -1;
            // The floor must be a whole number, so "B1" or "3F" fails here while "-3" passes.
            result14 = int.TryParse(userinfo.FloorName, out floorNum);
            if (!result14)
            {
                colIndex = 1;
                return "【所属楼层】信息错误！";
            }
            // The range is inclusive: -10 and 110 pass, while -11 and 111 fail.
            if (floorNum < -10 || floorNum > 110)
            {
                colIndex = 1;
                return "【所属楼层】数据范围-10到110！";
            }
            #endregion

            #region 户型
            if (string.IsNullOrEmpty(userinfo.HouseName) || userinfo.HouseName.Length <= 0)
            {
                colIndex = 2;
                return "未填写【所属户型】！";
            }
            bool result_HouseName = Regex.IsMatch(userinfo.HouseName, @"^[\u4e00-\u9fa5a-zA-Z0-9-]+$");
            if (!result_HouseName)
            {
                colIndex = 2;
                return "错误的【所属户型】！";
            }
            #endregion

            #region 姓名
            if (string.IsNullOrEmpty(userinfo.Name) || userinfo.Name.Length <= 0)
            {
                colIndex = 3;
                return "未填【姓名】！";
            }
            // A name is 1 to 64 CJK ideographs, letters or digits; spaces and hyphens are
            // rejected.
            bool result1 = Regex.IsMatch(userinfo.Name, @"^[\u4e00-\u9fa5a-zA-Z0-9]{1,64}$");
            if (!result1)
            {
                colIndex = 3;
                return "错误的【姓名】！";
            }
            #endregion

            #region 性别
            if (string.IsNullOrEmpty(userinfo.SexName) || userinfo.SexName.Length <= 0)
            {
                colIndex = 4;
                return "未填【性别】！";
            }
            // Equals is an exact ordinal match, so a value with surrounding spaces fails.
            var result_SexName = userinfo.SexName.Equals("男") || userinfo.SexName.Equals("女");
            if (!result_SexName)
            {
                colIndex = 4;
                return "错误的【性别】！";
            }
            #endregion

            #region 住户类别

            if (string.IsNullOrEmpty(userinfo.TypeName) || userinfo.TypeName.Length <= 0)
            {
                colIndex = 5;
                return "未填【住户类别】！";
            }
            // As with sex, only these two exact strings are accepted.
            var result_TypeName = userinfo.TypeName.Equals("户主") || userinfo.TypeName.Equals("业主");
            if (!result_TypeName)
            {
                colIndex = 5;
                return "错误的【住户类别】！";
            }
            #endregion

            #region 联系电话
            if (string.IsNullOrEmpty(userinfo.ContactPhoneNum) || userinfo.ContactPhoneNum.Length <= 0)
            {
                colIndex = 6;
                return "未填【联系电话】！";
            }
            // This needs exactly 11 digits: a 1, then a digit from 3 to 9, then nine more digits.
            bool result4 = Regex.IsMatch(userinfo.ContactPhoneNum, @"^[1]{1}[3456789]{1}[0-9]{1}\d{8}$");
            if (!result4)
            {
                colIndex = 6;
                return "错误的【联系电话】！";
            }
            #endregion


            return "";
        }

        /// <summary>
        /// Runs the check again on the loaded list without reading the file again.
        /// </summary>
        private void btnValidate_Click(object sender, EventArgs e)
        {
            ValidateAllData(this.allImportUsers);
        }
        /// <summary>
        /// Non-empty only after a check that passed, and cleared whenever a check fails or the list
        /// is empty; it is what gates the upload.
        /// </summary>
        string validFilePath = "";
        private void btnImports_Click(object sender, EventArgs e)
        {
            // A second guard: even if the button were enabled, nothing is sent without a checked
            // file on disk.
            if (string.IsNullOrWhiteSpace(validFilePath))
            {
                return;
            }
            if (!File.Exists(validFilePath))
            {
                return;
            }
            try
            {
                AppContext.DataProxy.UserInfoProxy.ImportHouseHolds(validFilePath);

                if (File.Exists(validFilePath))
                {
                    try
                    {
                        // Deletes the checked copy only after a successful import. A failed delete
                        // is only logged, so it does not hide the success.
                        File.Delete(validFilePath);
                    }
                    catch (Exception ex)
                    {
                        LogHelper.LogError(ex);
                    }
                }

                PopupWindowsHelper.ShowMessageDialog(this.hoster, "导入完成！", MessageTitle.Normal);
                // Setting DialogResult closes the host form if it is shown modally, and reports
                // Yes to its caller.
                this.FindForm().DialogResult = DialogResult.Yes;
            }
            catch (HttpRequestFailedException ex)
            {
                LogHelper.LogError(ex);
                PopupWindowsHelper.ShowMessageDialog(this.hoster, ex.Message, MessageTitle.Normal);
            }
        }

        /// <summary>
        /// Each edit checks the whole list again, so the label, the focus and the import button
        /// follow the edited data. When everything passes, the checked copy is written out again.
        /// </summary>
        private void gridUserInfoView_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            this.ValidateAllData(this.allImportUsers);
        }
    }
}
