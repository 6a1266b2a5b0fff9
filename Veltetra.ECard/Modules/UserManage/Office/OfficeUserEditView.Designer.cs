namespace Veltetra.ECard.Modules.UserManage.Office
{
    partial class OfficeUserEditView
    {
        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // lblBuilding
            // 
            this.lblBuilding.Text = "所属区域";
            // 
            // lblHouse
            // 
            this.lblHouse.Text = "所属公司";
            // 
            // lblType
            // 
            this.lblType.Text = "人员类型";
            // 
            // rgType
            // 
            this.rgType.Properties.Items[0].Description = "普通人员";
            this.rgType.Properties.Items[1].Description = "管理员";
            // 
            // OfficeUserEditView
            // 
            this.Name = "OfficeUserEditView";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
