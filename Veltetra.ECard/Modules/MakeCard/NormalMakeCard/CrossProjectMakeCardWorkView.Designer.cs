namespace Veltetra.ECard.Modules.MakeCard.NormalMakeCard
{
    partial class CrossProjectMakeCardWorkView
    {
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
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.panelForm = new DevExpress.XtraLayout.LayoutControlGroup();
            this.plUserinfoContainer = new DevExpress.XtraLayout.LayoutControlItem();
            this.plUserInfo = new DevExpress.XtraEditors.PanelControl();
            this.simpleLabelItem1 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.simpleLabelItem2 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.lblCardId = new DevExpress.XtraLayout.SimpleLabelItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.simpleLabelItem3 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.lblUserRegion = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem5 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.rgBindingType = new DevExpress.XtraEditors.RadioGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.villageLockView = new Veltetra.ECard.Modules.MakeCard.Common.VillageLocks.CrossProjectMakeCardListView();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtCardContent = new System.Windows.Forms.RichTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelForm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.plUserinfoContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.plUserInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCardId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblUserRegion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgBindingType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1343, 752);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "Root";
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "Root";
            this.layoutControlGroup2.Size = new System.Drawing.Size(1343, 752);
            this.layoutControlGroup2.Text = "Root";
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomizationMenu = false;
            this.layoutControl1.Controls.Add(this.plUserInfo);
            this.layoutControl1.Controls.Add(this.rgBindingType);
            this.layoutControl1.Controls.Add(this.villageLockView);
            this.layoutControl1.Controls.Add(this.txtCardContent);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(550, 399, 949, 533);
            this.layoutControl1.Root = this.layoutControlGroup3;
            this.layoutControl1.Size = new System.Drawing.Size(1078, 561);
            this.layoutControl1.TabIndex = 3;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "Root";
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.panelForm,
            this.splitterItem1,
            this.layoutControlItem2});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "Root";
            this.layoutControlGroup3.Size = new System.Drawing.Size(1078, 561);
            this.layoutControlGroup3.Text = "Root";
            this.layoutControlGroup3.TextVisible = false;
            // 
            // panelForm
            // 
            this.panelForm.CustomizationFormText = "panelForm";
            this.panelForm.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.plUserinfoContainer,
            this.simpleLabelItem1,
            this.emptySpaceItem1,
            this.simpleLabelItem2,
            this.lblCardId,
            this.emptySpaceItem2,
            this.simpleLabelItem3,
            this.lblUserRegion,
            this.simpleLabelItem5,
            this.layoutControlItem3,
            this.layoutControlItem1});
            this.panelForm.Location = new System.Drawing.Point(353, 0);
            this.panelForm.Name = "panelForm";
            this.panelForm.Size = new System.Drawing.Size(705, 541);
            this.panelForm.Text = "panelForm";
            this.panelForm.TextVisible = false;
            // 
            // plUserinfoContainer
            // 
            this.plUserinfoContainer.AppearanceItemCaption.BorderColor = System.Drawing.Color.Red;
            this.plUserinfoContainer.AppearanceItemCaption.Options.UseBorderColor = true;
            this.plUserinfoContainer.Control = this.plUserInfo;
            this.plUserinfoContainer.CustomizationFormText = "plUserinfoContainer";
            this.plUserinfoContainer.Location = new System.Drawing.Point(0, 123);
            this.plUserinfoContainer.MaxSize = new System.Drawing.Size(0, 130);
            this.plUserinfoContainer.MinSize = new System.Drawing.Size(1, 110);
            this.plUserinfoContainer.Name = "plUserinfoContainer";
            this.plUserinfoContainer.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.plUserinfoContainer.Size = new System.Drawing.Size(681, 130);
            this.plUserinfoContainer.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.plUserinfoContainer.Text = "plUserinfoContainer";
            this.plUserinfoContainer.TextSize = new System.Drawing.Size(0, 0);
            this.plUserinfoContainer.TextToControlDistance = 0;
            this.plUserinfoContainer.TextVisible = false;
            // 
            // plUserInfo
            // 
            this.plUserInfo.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.plUserInfo.Appearance.Options.UseBackColor = true;
            this.plUserInfo.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.plUserInfo.Location = new System.Drawing.Point(375, 145);
            this.plUserInfo.Margin = new System.Windows.Forms.Padding(0);
            this.plUserInfo.Name = "plUserInfo";
            this.plUserInfo.Size = new System.Drawing.Size(681, 130);
            this.plUserInfo.TabIndex = 17;
            // 
            // simpleLabelItem1
            // 
            this.simpleLabelItem1.AllowHotTrack = false;
            this.simpleLabelItem1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.simpleLabelItem1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.simpleLabelItem1.CustomizationFormText = "卡类型：";
            this.simpleLabelItem1.Location = new System.Drawing.Point(0, 60);
            this.simpleLabelItem1.Name = "simpleLabelItem1";
            this.simpleLabelItem1.Size = new System.Drawing.Size(122, 31);
            this.simpleLabelItem1.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.simpleLabelItem1.Text = "卡类型：";
            this.simpleLabelItem1.TextSize = new System.Drawing.Size(96, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(423, 32);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(258, 28);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // simpleLabelItem2
            // 
            this.simpleLabelItem2.AllowHotTrack = false;
            this.simpleLabelItem2.AppearanceItemCaption.Options.UseTextOptions = true;
            this.simpleLabelItem2.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.simpleLabelItem2.CustomizationFormText = "卡号：";
            this.simpleLabelItem2.Location = new System.Drawing.Point(0, 32);
            this.simpleLabelItem2.Name = "simpleLabelItem2";
            this.simpleLabelItem2.Size = new System.Drawing.Size(122, 28);
            this.simpleLabelItem2.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.simpleLabelItem2.Text = "卡号：";
            this.simpleLabelItem2.TextSize = new System.Drawing.Size(96, 14);
            // 
            // lblCardId
            // 
            this.lblCardId.AllowHotTrack = false;
            this.lblCardId.CustomizationFormText = " ";
            this.lblCardId.Location = new System.Drawing.Point(122, 32);
            this.lblCardId.MaxSize = new System.Drawing.Size(0, 28);
            this.lblCardId.MinSize = new System.Drawing.Size(56, 28);
            this.lblCardId.Name = "lblCardId";
            this.lblCardId.Size = new System.Drawing.Size(301, 28);
            this.lblCardId.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lblCardId.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.lblCardId.Text = " ";
            this.lblCardId.TextSize = new System.Drawing.Size(96, 14);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(423, 60);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(258, 31);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // simpleLabelItem3
            // 
            this.simpleLabelItem3.AllowHotTrack = false;
            this.simpleLabelItem3.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.simpleLabelItem3.AppearanceItemCaption.ForeColor = System.Drawing.Color.DimGray;
            this.simpleLabelItem3.AppearanceItemCaption.Options.UseFont = true;
            this.simpleLabelItem3.AppearanceItemCaption.Options.UseForeColor = true;
            this.simpleLabelItem3.CustomizationFormText = "卡信息";
            this.simpleLabelItem3.Location = new System.Drawing.Point(0, 0);
            this.simpleLabelItem3.Name = "simpleLabelItem3";
            this.simpleLabelItem3.Size = new System.Drawing.Size(681, 32);
            this.simpleLabelItem3.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.simpleLabelItem3.Text = "卡信息";
            this.simpleLabelItem3.TextSize = new System.Drawing.Size(96, 18);
            // 
            // lblUserRegion
            // 
            this.lblUserRegion.AllowHotTrack = false;
            this.lblUserRegion.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.lblUserRegion.AppearanceItemCaption.ForeColor = System.Drawing.Color.DimGray;
            this.lblUserRegion.AppearanceItemCaption.Options.UseFont = true;
            this.lblUserRegion.AppearanceItemCaption.Options.UseForeColor = true;
            this.lblUserRegion.CustomizationFormText = "用户信息";
            this.lblUserRegion.Location = new System.Drawing.Point(0, 91);
            this.lblUserRegion.Name = "lblUserRegion";
            this.lblUserRegion.Size = new System.Drawing.Size(681, 32);
            this.lblUserRegion.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.lblUserRegion.Text = "用户信息";
            this.lblUserRegion.TextSize = new System.Drawing.Size(96, 18);
            // 
            // simpleLabelItem5
            // 
            this.simpleLabelItem5.AllowHotTrack = false;
            this.simpleLabelItem5.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.simpleLabelItem5.AppearanceItemCaption.ForeColor = System.Drawing.Color.DimGray;
            this.simpleLabelItem5.AppearanceItemCaption.Options.UseFont = true;
            this.simpleLabelItem5.AppearanceItemCaption.Options.UseForeColor = true;
            this.simpleLabelItem5.CustomizationFormText = "授权门禁信息";
            this.simpleLabelItem5.Location = new System.Drawing.Point(0, 253);
            this.simpleLabelItem5.Name = "simpleLabelItem5";
            this.simpleLabelItem5.Size = new System.Drawing.Size(681, 32);
            this.simpleLabelItem5.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.simpleLabelItem5.Text = "授权门禁信息";
            this.simpleLabelItem5.TextSize = new System.Drawing.Size(96, 18);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.rgBindingType;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(122, 60);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(301, 31);
            this.layoutControlItem3.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem3.Text = "layoutControlItem3";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextToControlDistance = 0;
            this.layoutControlItem3.TextVisible = false;
            // 
            // rgBindingType
            // 
            this.rgBindingType.Location = new System.Drawing.Point(501, 86);
            this.rgBindingType.Name = "rgBindingType";
            this.rgBindingType.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rgBindingType.Properties.Appearance.Options.UseBackColor = true;
            this.rgBindingType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rgBindingType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "住户卡"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "临时卡"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "管理员卡")});
            this.rgBindingType.Size = new System.Drawing.Size(293, 23);
            this.rgBindingType.StyleController = this.layoutControl1;
            this.rgBindingType.TabIndex = 19;
            this.rgBindingType.SelectedIndexChanged += new System.EventHandler(this.rgBindingType_SelectedIndexChanged);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.villageLockView;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 285);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(681, 232);
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // villageLockView
            // 
            this.villageLockView.Location = new System.Drawing.Point(377, 309);
            this.villageLockView.Name = "villageLockView";
            this.villageLockView.Size = new System.Drawing.Size(677, 228);
            this.villageLockView.TabIndex = 20;
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.CustomizationFormText = "splitterItem1";
            this.splitterItem1.Location = new System.Drawing.Point(341, 0);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(12, 541);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txtCardContent;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(360, 0);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(320, 24);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(341, 541);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "layoutControlItem2";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            this.layoutControlItem2.TextVisible = false;
            // 
            // txtCardContent
            // 
            this.txtCardContent.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCardContent.Enabled = false;
            this.txtCardContent.Font = new System.Drawing.Font("Tahoma", 11.5F);
            this.txtCardContent.Location = new System.Drawing.Point(12, 12);
            this.txtCardContent.Name = "txtCardContent";
            this.txtCardContent.ReadOnly = true;
            this.txtCardContent.Size = new System.Drawing.Size(337, 537);
            this.txtCardContent.TabIndex = 20;
            this.txtCardContent.Text = "";
            // 
            // CrossProjectMakeCardWorkView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "CrossProjectMakeCardWorkView";
            this.Size = new System.Drawing.Size(1078, 561);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelForm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.plUserinfoContainer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.plUserInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCardId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblUserRegion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgBindingType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlGroup panelForm;
        private DevExpress.XtraEditors.PanelControl plUserInfo;
        private DevExpress.XtraLayout.LayoutControlItem plUserinfoContainer;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem2;
        private DevExpress.XtraLayout.SimpleLabelItem lblCardId;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem3;
        private DevExpress.XtraLayout.SimpleLabelItem lblUserRegion;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem5;
        private DevExpress.XtraEditors.RadioGroup rgBindingType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private System.Windows.Forms.RichTextBox txtCardContent;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private Veltetra.ECard.Modules.MakeCard.Common.VillageLocks.CrossProjectMakeCardListView villageLockView;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
    }
}
