/*
 * Lets a user pick an .xls file of office staff, loads its rows into an editable grid, checks
 * every row, and allows import only once all rows pass. Choosing a file fills allImportUsers,
 * binds it to the grid and runs ValidateAllData, which also reruns on the check button and after
 * every cell edit. A passing check writes a sibling "_validate_.xls" file and stores its path in
 * validFilePath, which is the file the import button sends. The row-style handler colors rows
 * using the same ValidateUserInfo rules, so row colors and the status label agree.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Veltetra.ECard.Helpers;
using Veltetra.ECard.Models;
using Veltetra.ECard.App;
using System.Text.RegularExpressions;
using System.IO;
using DevExpress.XtraGrid.Views.Base;

namespace Veltetra.ECard.Modules.UserManage.Office
{
    public partial class OfficeUserImportView : XtraUserControl
    {
        #region 数据定义

        /// <summary>
        /// Path of the workbook chosen in the dialog; the checked copy is written next to it and
        /// named after it.
        /// </summary>
        private String filePath = "";
        /// <summary>
        /// Path of the checked copy; empty whenever the last check failed or found no rows, which
        /// keeps import blocked.
        /// </summary>
        private String validFilePath = "";
        /// <summary>
        /// Rows read from the workbook; the grid is bound to this same list, so cell edits change
        /// these objects before they are checked again.
        /// </summary>
        private List<OfficeImportView> allImportUsers;

        /// <summary>
        /// Owner window passed to message dialogs; it stays null until Init is called.
        /// </summary>
        XtraForm hoster;
        BaseAppContext AppContext;
        #endregion

        public OfficeUserImportView(BaseAppContext appContext)
        {
            InitializeComponent();
            this.AppContext = appContext;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Rows are colored as they are drawn, so a row turns black or red as soon as an edit
            // fixes or breaks it.
            this.gridUserInfoView.RowStyle += gridUserInfoView_RowStyle;
        }

        private void gridUserInfoView_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            
            var grid = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            // If the handle's row is not an OfficeImportView, the as cast yields null,
            // ValidateUserInfo returns a non-empty message and the row is drawn red.
            var row = (grid.GetRow(e.RowHandle) as OfficeImportView);
            int colIndex = -1;
            String msg = ValidateUserInfo(row, out colIndex);

            if (msg.Length <= 0)
            {
                e.Appearance.ForeColor = Color.Black;
            }
            else
            {
                e.Appearance.ForeColor = Color.Red;
            }
        }

        /// <summary>
        /// Stores the owner used for message dialogs, then fills the owner and shows this view on
        /// top.
        /// </summary>
        public void Init(XtraForm hoster)
        {
            this.hoster = hoster;
            
            this.Visible = true;
            this.Dock = DockStyle.Fill;
            this.BringToFront();
        }



        /// <summary>
        /// Returns the controls to their state before a file is chosen: no path text, both buttons
        /// disabled, the "not checked" label and an empty grid.
        /// </summary>
        private void ResetImport()
        {
            btnFileFinder.Text = "";
            btnImports.Enabled = false;
            btnValidate.Enabled = false;

            lblErrorInfo.ForeColor = Color.Orange;
            lblErrorInfo.Text = "未检查数据！";
            gridUserInfo.DataSource = null;
            gridUserInfoView.RefreshData(); 
        }

        private void buttonEdit1_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                // The button edit has two buttons: Ellipsis opens the file dialog and Delete
                // resets the view.
                if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
                {
                    OpenFileDialog op = new OpenFileDialog();
                    op.AutoUpgradeEnabled = true;
                    op.CheckFileExists = true;
                    op.CheckPathExists = true;
                    op.ReadOnlyChecked = false;
                    op.Multiselect = false;
                    op.FileName = "";
                    op.Filter = " Excel文件|*.xls";
                    op.Title = "浏览";

                    if (op.ShowDialog() == DialogResult.OK)
                    {
                        this.filePath = op.FileName;
                        btnFileFinder.Text = filePath;

                        // Only after the rows load and are checked does the check button become
                        // enabled.
                        if (File.Exists(filePath))
                        {
                            LoadExcelToGrid(filePath);
                            btnValidate.Enabled = true;
                        }
                    }
                    op.Dispose();

                }
                else if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
                {
                    ResetImport();
                }
            }
            catch (Exception ex)
            {
                LogHelper.LogError(ex);
                PopupWindowsHelper.ShowMessageDialog(hoster, "验证出错：" + ex.Message, MessageTitle.Error);
            }
        }

        private void LoadExcelToGrid(String excelFilePath)
        {
            // Replaces the whole list on each load, so rows from an earlier file are not kept.
            ExcelFileHelper.Import<OfficeImportView>(excelFilePath, out allImportUsers);

            gridUserInfo.DataSource = allImportUsers;
            gridUserInfo.RefreshDataSource();

            ValidateAllData(allImportUsers);
        }



        /// <summary>
        /// Checks all loaded rows. Only when every row passes does it write a checked copy of the
        /// source file and enable import. An empty or null list clears the checked file path,
        /// disables import and returns, leaving the label unchanged.
        /// </summary>
        private void ValidateAllData(List<OfficeImportView> allUsers)
        {
            if (allUsers == null || allUsers.Count() <= 0)
            {
                this.validFilePath = "";
                btnImports.Enabled = false;
                return;
            }

            Boolean empty = false;
            String error = "";

            int rowIndex = 0;
            foreach (OfficeImportView u in allUsers)
            {
                int colIndex = 0;
                String msg = ValidateUserInfo(u, out colIndex);

                // Only the first failing row's message is kept, because the append runs only while
                // error is still empty; if rows 2 and 5 fail, the label shows row 2's message.
                if(error.Length <= 0)
                    error += msg;

                if (error.Length <= 0)
                {
                    empty = true;
                }
                else
                {
                    empty = false;

                    if (rowIndex >= 0 && rowIndex < gridUserInfoView.RowCount)
                    {
                        gridUserInfoView.FocusedRowHandle = rowIndex;
                    }

                    if (colIndex >= 0 && colIndex < gridUserInfoView.Columns.Count)
                    {
                        this.gridUserInfoView.FocusedColumn = gridUserInfoView.Columns[colIndex];
                    }
                }

                rowIndex++;
            }


            // Once error is non-empty it is never cleared, so empty is true only when every row
            // passed.
            if (empty)
            {
                lblErrorInfo.Text = "通过检查！";
                lblErrorInfo.ForeColor = Color.Green;

                string dir = Path.GetDirectoryName(this.filePath);
                validFilePath = Path.Combine(dir, Path.GetFileNameWithoutExtension(this.filePath) + "_validate_.xls");

                // Runs on every passing check, so each edit that keeps all rows valid writes the
                // copy again.
                ExcelFileHelper.ExportToValidateExcel<OfficeImportView>(filePath, validFilePath, allImportUsers);

                // 启用导入
                btnImports.Enabled = true;
            }
            else
            {
                lblErrorInfo.Text = error;
                lblErrorInfo.ForeColor = Color.Red;

                this.validFilePath = "";
                btnImports.Enabled = false;
            }
        }

        /// <summary>
        /// Checks fields in column order and stops at the first failure, returning its message and
        /// the grid column index to focus; an empty string means the row passed. colIndex values
        /// match the designer's column order, and CompanyName (index 2) is not checked.
        /// </summary>
        private String ValidateUserInfo(OfficeImportView userinfo, out int colIndex)
        {
            colIndex = -1;

            if (null == userinfo)
            {
                return "空对象";
            }

            if (string.IsNullOrEmpty(userinfo.BuildingName) || userinfo.BuildingName.Length <= 0)
            {
                colIndex = 0;
                return "未填写【所属区域】！";
            }
            Boolean vbd = Regex.IsMatch(userinfo.BuildingName, @"^[\u4e00-\u9fa5a-zA-Z0-9-]+$");
            if (!vbd)
            {
                colIndex = 0;
                return "错误的【所属区域】！";
            }

            Boolean vbool = false;
            int layer = -1;
            // The floor must be a whole number: "3F" fails here, while "-2" parses and then passes
            // the range check.
            vbool = int.TryParse(userinfo.FloorName, out layer);
            if (!vbool)
            {
                colIndex = 1;
                return "【所属楼层】信息错误！";
            }
            // The range is inclusive, so -10 and 110 pass and 111 fails.
            if (layer < -10 || layer > 110)
            {
                colIndex = 1;
                return "【所属楼层】数据范围-10到110！";
            }


            if (string.IsNullOrEmpty(userinfo.Name) || userinfo.Name.Length <= 0)
            {
                colIndex = 3;
                return "未填【姓名】！";
            }
            // Same character set as the area name, limited to 1 to 64 characters.
            Boolean vuname = Regex.IsMatch(userinfo.Name, @"^[\u4e00-\u9fa5a-zA-Z0-9-]{1,64}$");
            if (!vuname)
            {
                colIndex = 3;
                return "错误的【姓名】！";
            }

            if (string.IsNullOrEmpty(userinfo.SexName) || userinfo.SexName.Length <= 0)
            {
                colIndex = 4;
                return "未填【性别】！";
            }
            Boolean vsex = userinfo.SexName.Equals("男") || userinfo.SexName.Equals("女");
            if (!vsex)
            {
                colIndex = 4;
                return "错误的【性别】！";
            }

            if (string.IsNullOrEmpty(userinfo.TypeName) || userinfo.TypeName.Length <= 0)
            {
                colIndex = 5;
                return "未填【人员类别】！";
            }
            Boolean vtype = userinfo.TypeName.Equals("普通人员") || userinfo.TypeName.Equals("管理员");
            if (!vtype)
            {
                colIndex = 5;
                return "错误的【人员类别】！";
            }


            if (String.IsNullOrEmpty(userinfo.ContactPhoneNum) || userinfo.ContactPhoneNum.Length <= 0)
            {
                colIndex = 6;
                return "未填【联系电话】！";
            }
            // Eleven digits starting with 1 and then a digit from 3 to 9; "13812345678" passes,
            // while "12812345678" and a 10-digit number fail.
            Boolean phone = Regex.IsMatch(userinfo.ContactPhoneNum, @"^[1]{1}[3456789]{1}[0-9]{1}\d{8}$");
            if (!phone)
            {
                colIndex = 6;
                return "错误的【联系电话】！";
            }

            return "";
        }


        private void btnValidate_Click(object sender, EventArgs e)
        {
            ValidateAllData(allImportUsers);
        }

        private void btnImports_Click(object sender, EventArgs e)
        {
            // Without a checked copy on disk the click does nothing and shows no message.
            if (string.IsNullOrWhiteSpace(validFilePath)|| (!File.Exists(validFilePath)))
            {
                return;
            }
            try
            {
                // Sends the checked copy, not the file the user picked, so edits made in the grid
                // are what get imported.
                AppContext.DataProxy.UserInfoProxy.ImportHouseHolds(validFilePath);

                // A copy that cannot be deleted is only logged and does not stop the success
                // message.
                if (File.Exists(validFilePath))
                {
                    try
                    {
                        File.Delete(validFilePath);
                    }
                    catch (Exception ex)
                    {
                        LogHelper.LogError(ex);
                    }
                }
                PopupWindowsHelper.ShowMessageDialog(hoster, "导入完成！", MessageTitle.Normal);

                // Setting the DialogResult of the containing form closes it when it was shown
                // modally and reports success to its caller.
                this.FindForm().DialogResult = DialogResult.Yes;
            }
            catch (Veltetra.ECard.DataEnviroment.Remote.HttpRequestFailedException ex)
            {
                LogHelper.LogError(ex);
                PopupWindowsHelper.ShowMessageDialog(hoster, ex.Message, MessageTitle.Normal);
            }
        }

        /// <summary>
        /// Rechecks the whole list after any edit, so fixing the last bad cell enables import
        /// without pressing the check button.
        /// </summary>
        private void gridUserInfoView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            ValidateAllData(allImportUsers);
        }
    }
}
