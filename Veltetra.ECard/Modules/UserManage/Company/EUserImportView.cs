/*
 * Imports employees from an .xls sheet in three steps: picking a file loads its rows into a list
 * bound to the grid, each row is checked, and a passing list is written to a checked copy that the
 * import button uploads. The list, the source path and the checked path are fields shared by the
 * handlers, so a cell edit, the check button or a fresh load all re-run the same whole-list check.
 * Only a check in which every row passes leaves validFilePath set and import enabled. Init
 * supplies the owner for message dialogs, and a successful upload closes the host form with
 * DialogResult.Yes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Veltetra.ECard.App;
using Veltetra.ECard.DataEnviroment;
using Veltetra.ECard.DataEnviroment.Remote;
using Veltetra.ECard.Helpers;
using Veltetra.ECard.Models;

namespace Veltetra.ECard.Modules.UserManage.Company
{
    /// <summary>
    /// Loads an .xls sheet into the grid, checks each row, writes a checked copy and uploads that
    /// copy.
    /// </summary>
    public class EUserImportView : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Null until a sheet loads; ValidateAllData treats null like an empty list and disables
        /// import.
        /// </summary>
        List<EmployeesImportView> allImportUsers;

        XtraForm hoster;
        BaseAppContext AppContext;
        /// <summary>
        /// The chosen source file; its folder and name also give the checked copy's path.
        /// </summary>
        string filePath = "";
        /// <summary>
        /// Non-empty only after a passing check has written the checked copy.
        /// </summary>
        string validFilePath = "";
        private DevExpress.XtraGrid.GridControl gridUserInfo;
        private DevExpress.XtraGrid.Views.Grid.GridView gridUserInfoView;
        private DevExpress.XtraEditors.ButtonEdit btnFileFinder;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton btnImports;
        private DevExpress.XtraGrid.Columns.GridColumn colUserName;
        private DevExpress.XtraGrid.Columns.GridColumn colSexType;
        private DevExpress.XtraGrid.Columns.GridColumn colDepartmentName;
        private DevExpress.XtraGrid.Columns.GridColumn colPhoneNum;
        private DevExpress.XtraEditors.LabelControl lblErrorInfo;
        private DevExpress.XtraEditors.SimpleButton btnValidate;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn colWorkAreas;


        public EUserImportView(BaseAppContext appContext)
        {
            InitializeComponent();
            // The context is used only when uploading, to reach the employee import proxy.
            AppContext = appContext;
        }

        protected override void OnLoad(EventArgs e)
        {
            // This handler is attached once per load of the control, while CellValueChanged is
            // wired in InitializeComponent.
            base.OnLoad(e);
            
            // The row style re-runs the full check on every repaint, so colours follow cell edits
            // without a separate pass.
            this.gridUserInfoView.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(gridUserInfoView_RowStyle);

            
        }

        private void gridUserInfoView_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            // GetRow yields null for a handle with no EmployeesImportView behind it.
            // ValidateUserInfo answers null with a message, so such a row is painted red too.
            EmployeesImportView userinfo = this.gridUserInfoView.GetRow(e.RowHandle) as EmployeesImportView;
            int colIndex = -1;
            string validateMsg = ValidateUserInfo(userinfo, out colIndex);
            // colIndex is not used here; only whether the message is empty decides black or red.
            if (validateMsg.Length <= 0)
            {
                e.Appearance.ForeColor = Color.Black;
            }
            else
            {
                e.Appearance.ForeColor = Color.Red;
            }
        }

        /// <summary>
        /// hoster is the owner passed to every message dialog this view shows.
        /// </summary>
        public void Init(XtraForm hoster)
        {
            this.hoster = hoster;
            // The view docks to fill its parent and is brought in front of sibling controls.
            this.Visible = true;
            this.Dock = DockStyle.Fill;
            this.BringToFront();
        }

        /// <summary>
        /// allImportUsers and validFilePath keep their values, but Import stays disabled until a
        /// new check passes.
        /// </summary>
        private void ResetImport()
        {
            btnFileFinder.Text = "";
            // The check button is disabled too, so no check can run until another file is chosen
            // and loaded.
            btnImports.Enabled = false;
            btnValidate.Enabled = false;
            lblErrorInfo.ForeColor = Color.Orange;
            lblErrorInfo.Text = "未检查数据！";
            gridUserInfo.DataSource = null;
            // RefreshData after clearing DataSource leaves the grid showing no rows.
            gridUserInfoView.RefreshData();
        }



        private void buttonEdit1_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                // The Combo button, captioned 选择导入文件 in the designer, picks a file; the Glyph
                // button, captioned 重置, resets the view.
                if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
                {
                    OpenFileDialog openFileDialog1 = new OpenFileDialog();
                    openFileDialog1.AutoUpgradeEnabled = true;
                    openFileDialog1.CheckFileExists = true;
                    openFileDialog1.CheckPathExists = true;
                    openFileDialog1.ReadOnlyChecked = false;
                    openFileDialog1.Multiselect = false;
                    openFileDialog1.FileName = "";
                    // The filter offers only .xls files, matching the .xls name given to the
                    // checked copy.
                    openFileDialog1.Filter = " Excel文件|*.xls";
                    openFileDialog1.Title = "浏览";

                    if (openFileDialog1.ShowDialog() == DialogResult.OK)
                    {
                        filePath = openFileDialog1.FileName;
                        this.btnFileFinder.Text = filePath;

                        // If the file is gone by now, the path is shown but nothing loads and the
                        // grid keeps any earlier rows.
                        if (System.IO.File.Exists(filePath))
                        {
                            LoadExcelToGrid(filePath);
                            // Checking is offered only after the sheet has loaded. If loading
                            // throws, the catch below reports it and the button keeps its state.
                            btnValidate.Enabled = true;
                        }

                    }
                    // The dialog is disposed after its result and the file load have been handled.
                    openFileDialog1.Dispose();

                }

                else if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)
                {
                    //重置
                    ResetImport();

                }
            }
            catch (Exception ex)
            {
                // A failure while picking, loading, checking or resetting is shown to the host and
                // logged; the view keeps whatever state it had reached.
                PopupWindowsHelper.ShowMessageDialog(hoster, "验证出错：" + ex.Message, MessageTitle.Error);
                LogHelper.LogError(ex);

            }
        }

        private void LoadExcelToGrid(string excelFilePath)
        {

            // The grid binds the same list the import filled, so cell edits change the objects
            // that ValidateAllData and the export read.
            ExcelFileHelper.Import<EmployeesImportView>(excelFilePath, out allImportUsers);
            // RefreshDataSource makes the grid pick up the newly bound list before the check below
            // focuses rows and columns in it.
            gridUserInfo.DataSource = allImportUsers;
            gridUserInfo.RefreshDataSource();

            // Loading runs the check at once, so a clean sheet enables import without pressing the
            // check button.
            ValidateAllData(allImportUsers);
        }

        private void ValidateAllData(List<EmployeesImportView> allUsers)
        {
            // With no rows, the checked file path is cleared and import disabled; the label keeps
            // its earlier state.
            if(allUsers == null || allUsers.Count <= 0)
            {
                // An empty sheet therefore cannot be imported, and a checked copy from an earlier
                // file is no longer offered.
                validFilePath = "";
                btnImports.Enabled = false;
                return;
            }
            // finalResult ends true only when every row passes. For rows ok, bad, ok it goes true,
            // false, false, since finalMsg stays set after the bad row.
            bool finalResult = false;
            string finalMsg = string.Empty;
            int rowIndex = 0;
            foreach (EmployeesImportView user in allUsers)
            {
                int colIndex = 0;
                // This row's colIndex is used below only when a failure message is already held.
                string msg = ValidateUserInfo(user, out colIndex);
                // Only the first failing row's message is kept. Once it is set, finalResult stays
                // false for every later row, so one bad row blocks the whole import.
                if (finalMsg.Length <= 0)
                {
                    finalMsg += msg;
                }

                if (finalMsg.Length <= 0)
                {
                    finalResult = true;
                }
                else
                {
                    finalResult = false;

                    // Focus moves only to row handles and columns the view has, so an index beyond
                    // the grid's rows or columns is skipped.
                    if (rowIndex >= 0 && rowIndex < gridUserInfoView.RowCount)
                    {
                        gridUserInfoView.FocusedRowHandle = rowIndex;
                    }
                    if (colIndex >= 0 && colIndex < gridUserInfoView.Columns.Count)
                    {
                        gridUserInfoView.FocusedColumn = gridUserInfoView.Columns[colIndex];
                    }

                }

                rowIndex++;

            }


            if (finalResult)
            {

                lblErrorInfo.Text = "通过检查！";
                lblErrorInfo.ForeColor = Color.Green;

                // The directory comes from filePath, the last file picked, not from the list being
                // checked.
                string dirPath = System.IO.Path.GetDirectoryName(filePath);                
                // The checked copy is written beside the source file, e.g. D:\data\staff.xls gives
                // D:\data\staff_validate_.xls. The upload reads this path, not the original.
                validFilePath = System.IO.Path.Combine(dirPath, System.IO.Path.GetFileNameWithoutExtension(filePath) + "_validate_"+".xls"); 
                // The checked copy is rewritten on each passing check, so the upload sends the
                // list as it stood at the last passing check.
                ExcelFileHelper.ExportToValidateExcel<EmployeesImportView>(filePath, validFilePath, allImportUsers);
                btnImports.Enabled = true;
            }
            else
            {
                lblErrorInfo.Text = finalMsg;
                lblErrorInfo.ForeColor = Color.Red;
                // Clearing the path makes the import click return early.
                validFilePath = "";
                btnImports.Enabled = false;

            }

        }

        /// <summary>
        /// 导入员工验证
        /// </summary>
        /// <param name="userinfo"></param>
        /// <returns></returns>
        string ValidateUserInfo(EmployeesImportView userinfo, out int colIndex)
        {
            // -1 means no field is marked, either for a null row or for a row that passes.
            colIndex = -1;
            // A null row fails at once, so a list holding one cannot pass.
            if (userinfo == null)
            {
                return "空对象";
            }


            //验证姓名    
            if (string.IsNullOrEmpty(userinfo.Name) || userinfo.Name.Length <= 0)
            {
                // The colIndex values 1 to 4 go back to ValidateAllData, which focuses
                // Columns[colIndex] when it is in range.
                colIndex = 1;
                return "未填【姓名】！";
            }
            // One to 64 characters, each a CJK ideograph in U+4E00–U+9FA5, an ASCII letter or a
            // digit. Spaces and punctuation fail, so "张三" passes and "Li Ming" does not.
            bool nameIsOk = System.Text.RegularExpressions.Regex.IsMatch(userinfo.Name, "^[\\u4e00-\\u9fa5a-zA-Z0-9]{1,64}$");
            if (!nameIsOk)
            {
                colIndex = 1;
                return "错误的【姓名】！";
            }


            //验证性别
            if (string.IsNullOrEmpty(userinfo.SexName) || userinfo.SexName.Length <= 0)
            {
                colIndex = 2;
                return "未填【性别】！";
            }
            // This is an exact match with no trimming, so " 男" or "M" is rejected.
            bool sexResult = userinfo.SexName.Equals("男") || userinfo.SexName.Equals("女");
            if (!sexResult)
            {
                colIndex = 2;
                return "错误的【性别】！";
            }


            //验证联系电话
            if (string.IsNullOrEmpty(userinfo.ContactPhoneNum) || userinfo.ContactPhoneNum.Length <= 0)
            {
                colIndex = 3;
                return "未填【联系电话】！";
            }
            // Eleven characters: a leading 1, a second digit from 3 to 9, then nine digits. For
            // example, 13812345678 passes, while 12812345678 and 1381234567 fail.
            bool phoneResult = System.Text.RegularExpressions.Regex.IsMatch(userinfo.ContactPhoneNum, "^[1]{1}[3456789]{1}[0-9]{1}\\d{8}$");
            if (!phoneResult)
            {
                colIndex = 3;
                return "错误的【联系电话】！";
            }


            //验证部门名称
            if (string.IsNullOrEmpty(userinfo.DepartmentName) || userinfo.DepartmentName.Length <= 0)
            {
                colIndex = 4;
                return "未填【部门名称】！";
            }
            // [\w\W] matches any character, so this limits the department name to 1 to 50
            // characters; a 51-character name fails.
            bool deniedResult = System.Text.RegularExpressions.Regex.IsMatch(userinfo.DepartmentName, "^[\\w\\W]{1,50}$");
            if (!deniedResult)
            {
                colIndex = 4;
                return "错误的【部门名称】！";
            }




            // An empty string means the row passed; callers test only its length.
            return "";

        }

        private void btnValidate_Click(object sender, EventArgs e)
        {
            // The check button re-runs the whole-list check on the current list, including any
            // grid edits.
            ValidateAllData(allImportUsers);
        }

        private void btnImports_Click(object sender, EventArgs e)
        {

            
            // Without a passing check, or if the checked copy has been removed from disk, the
            // click returns with no message.
            if (string.IsNullOrWhiteSpace(validFilePath))
            {
                return;
            }
            if (!File.Exists(validFilePath))
            {
                return;
            }

            //执行导入
            try
            {
                //执行上传
                AppContext.DataProxy.UserInfoProxy.ImportEmployee(validFilePath);

                //上传成功后删除文件
                if (File.Exists(validFilePath))
                {
                    // A failed delete is ignored so a finished upload still reports success. The
                    // checked copy may then stay on disk.
                    try
                    {
                        File.Delete(validFilePath);
                    }
                    catch (Exception)
                    {
                    }
                }


                // The message is shown before the form closes, and only after the upload call
                // returned without throwing.
                PopupWindowsHelper.ShowMessageDialog(hoster, "导入完成！", MessageTitle.Normal);

                // Setting DialogResult on a form shown modally closes that form.
                this.FindForm().DialogResult = DialogResult.Yes;

            }
            catch (Veltetra.ECard.DataEnviroment.Remote.HttpRequestFailedException ex)
            {
                // Only request failures are caught here; any other exception leaves this handler
                // unhandled.
                PopupWindowsHelper.ShowMessageDialog(hoster, ex.Message, MessageTitle.Normal);
                // After a failed request the view stays open with the checked copy still on disk,
                // so import can be tried again.
                LogHelper.LogError(ex);
            }

        }

        private void gridUserInfoView_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Every cell edit re-checks the whole list, and on a pass the checked copy is written
            // again.
            ValidateAllData(allImportUsers);
        }









        #region Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; the grid and editors are released by
            // the base class as child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.gridUserInfoView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSexType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPhoneNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDepartmentName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWorkAreas = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridUserInfo = new DevExpress.XtraGrid.GridControl();
            this.btnFileFinder = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnImports = new DevExpress.XtraEditors.SimpleButton();
            this.lblErrorInfo = new DevExpress.XtraEditors.LabelControl();
            this.btnValidate = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridUserInfoView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridUserInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnFileFinder.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridUserInfoView
            // 
            this.gridUserInfoView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colUserName,
            this.colSexType,
            this.colPhoneNum,
            this.colDepartmentName,
            this.colWorkAreas,
            this.gridColumn1});
            this.gridUserInfoView.GridControl = this.gridUserInfo;
            this.gridUserInfoView.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridUserInfoView.Name = "gridUserInfoView";
            this.gridUserInfoView.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gridUserInfoView.OptionsView.ShowGroupPanel = false;
            this.gridUserInfoView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridUserInfoView_CellValueChanged);
            // 
            // colUserName
            // 
            this.colUserName.Caption = "姓名";
            this.colUserName.FieldName = "Name";
            this.colUserName.Name = "colUserName";
            this.colUserName.Visible = true;
            this.colUserName.VisibleIndex = 0;
            // 
            // colSexType
            // 
            this.colSexType.Caption = "性别";
            this.colSexType.FieldName = "SexName";
            this.colSexType.Name = "colSexType";
            this.colSexType.Visible = true;
            this.colSexType.VisibleIndex = 1;
            // 
            // colPhoneNum
            // 
            this.colPhoneNum.Caption = "联系电话";
            this.colPhoneNum.FieldName = "ContactPhoneNum";
            this.colPhoneNum.Name = "colPhoneNum";
            this.colPhoneNum.Visible = true;
            this.colPhoneNum.VisibleIndex = 2;
            // 
            // colDepartmentName
            // 
            this.colDepartmentName.Caption = "部门名称";
            this.colDepartmentName.FieldName = "DepartmentName";
            this.colDepartmentName.Name = "colDepartmentName";
            this.colDepartmentName.Visible = true;
            this.colDepartmentName.VisibleIndex = 3;
            // 
            // colWorkAreas
            // 
            this.colWorkAreas.Caption = "工作区域";
            this.colWorkAreas.FieldName = "WorkAreas";
            this.colWorkAreas.Name = "colWorkAreas";
            // 
            // gridColumn1
            // 
            this.gridColumn1.Name = "gridColumn1";
            // 
            // gridUserInfo
            // 
            this.gridUserInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridUserInfo.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridUserInfo.Location = new System.Drawing.Point(9, 87);
            this.gridUserInfo.MainView = this.gridUserInfoView;
            this.gridUserInfo.Name = "gridUserInfo";
            this.gridUserInfo.Size = new System.Drawing.Size(929, 428);
            this.gridUserInfo.TabIndex = 0;
            this.gridUserInfo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridUserInfoView});
            // 
            // btnFileFinder
            // 
            this.btnFileFinder.CausesValidation = false;
            this.btnFileFinder.Location = new System.Drawing.Point(95, 17);
            this.btnFileFinder.Name = "btnFileFinder";
            this.btnFileFinder.Properties.Appearance.Font = new Font("Tahoma", 11F);
            this.btnFileFinder.Properties.Appearance.Options.UseFont = true;
            serializableAppearanceObject1.BackColor = System.Drawing.Color.White;
            serializableAppearanceObject1.BackColor2 = System.Drawing.Color.White;
            serializableAppearanceObject1.ForeColor = System.Drawing.Color.Red;
            serializableAppearanceObject1.Options.UseBackColor = true;
            serializableAppearanceObject1.Options.UseForeColor = true;
            this.btnFileFinder.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", 20, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "选择导入文件", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", 20, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "重置", null, null, true)});
            this.btnFileFinder.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEdit1_Properties_ButtonClick);
            this.btnFileFinder.Size = new System.Drawing.Size(565, 24);
            this.btnFileFinder.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(29, 22);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "导入文件";
            // 
            // btnImports
            // 
            this.btnImports.Enabled = false;
            this.btnImports.Location = new System.Drawing.Point(836, 44);
            this.btnImports.Name = "btnImports";
            this.btnImports.Size = new System.Drawing.Size(78, 35);
            this.btnImports.TabIndex = 3;
            this.btnImports.Text = "导入";
            this.btnImports.Click += new System.EventHandler(this.btnImports_Click);
            // 
            // lblErrorInfo
            // 
            this.lblErrorInfo.Appearance.Font = new Font("Segoe Marker", 10F, System.Drawing.FontStyle.Bold);
            this.lblErrorInfo.Appearance.ForeColor = System.Drawing.Color.Orange;
            this.lblErrorInfo.LineVisible = true;
            this.lblErrorInfo.Location = new System.Drawing.Point(20, 54);
            this.lblErrorInfo.Name = "lblErrorInfo";
            this.lblErrorInfo.Size = new System.Drawing.Size(90, 16);
            this.lblErrorInfo.TabIndex = 4;
            this.lblErrorInfo.Text = "未检查数据！";
            // 
            // btnValidate
            // 
            this.btnValidate.Location = new System.Drawing.Point(723, 46);
            this.btnValidate.Name = "btnValidate";
            this.btnValidate.Size = new System.Drawing.Size(78, 35);
            this.btnValidate.TabIndex = 3;
            this.btnValidate.Text = "检查数据";
            this.btnValidate.Click += new System.EventHandler(this.btnValidate_Click);
            // 
            // EUserImportView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblErrorInfo);
            this.Controls.Add(this.btnValidate);
            this.Controls.Add(this.btnImports);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.btnFileFinder);
            this.Controls.Add(this.gridUserInfo);
            this.Name = "EUserImportView";
            this.Size = new System.Drawing.Size(949, 528);
            ((System.ComponentModel.ISupportInitialize)(this.gridUserInfoView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridUserInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnFileFinder.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #endregion
    }
}
