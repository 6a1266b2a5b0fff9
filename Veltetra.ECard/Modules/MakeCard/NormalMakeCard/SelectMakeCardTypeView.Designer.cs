namespace Veltetra.ECard.Modules.MakeCard.NormalMakeCard
{
    partial class SelectMakeCardTypeView
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.picTempCard = new DevExpress.XtraEditors.PictureEdit();
            this.picAdminCard = new DevExpress.XtraEditors.PictureEdit();
            this.picResidentCard = new DevExpress.XtraEditors.PictureEdit();
            this.panelContainer = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptyLeft = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptyTop = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptyRight = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.panelT = new DevExpress.XtraLayout.LayoutControlItem();
            this.panelR = new DevExpress.XtraLayout.LayoutControlItem();
            this.panelA = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picTempCard.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAdminCard.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picResidentCard.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptyLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptyTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptyRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomizationMenu = false;
            this.layoutControl1.Controls.Add(this.picTempCard);
            this.layoutControl1.Controls.Add(this.picAdminCard);
            this.layoutControl1.Controls.Add(this.picResidentCard);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(324, 516, 414, 350);
            this.layoutControl1.Root = this.panelContainer;
            this.layoutControl1.Size = new System.Drawing.Size(1097, 598);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // picTempCard
            // 
            this.picTempCard.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picTempCard.EditValue = Resource.TCardLogo;
            this.picTempCard.Location = new System.Drawing.Point(459, 117);
            this.picTempCard.Name = "picTempCard";
            this.picTempCard.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picTempCard.Properties.ReadOnly = true;
            this.picTempCard.Properties.ShowMenu = false;
            this.picTempCard.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.picTempCard.Size = new System.Drawing.Size(225, 346);
            this.picTempCard.StyleController = this.layoutControl1;
            this.picTempCard.TabIndex = 7;
            this.picTempCard.Click += new System.EventHandler(this.picTempCard_Click);
            // 
            // picAdminCard
            // 
            this.picAdminCard.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picAdminCard.EditValue = Resource.ACardLogo;
            this.picAdminCard.Location = new System.Drawing.Point(792, 117);
            this.picAdminCard.Name = "picAdminCard";
            this.picAdminCard.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picAdminCard.Properties.ReadOnly = true;
            this.picAdminCard.Properties.ShowMenu = false;
            this.picAdminCard.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.picAdminCard.Size = new System.Drawing.Size(225, 346);
            this.picAdminCard.StyleController = this.layoutControl1;
            this.picAdminCard.TabIndex = 7;
            this.picAdminCard.Click += new System.EventHandler(this.picAdminCard_Click);
            // 
            // picResidentCard
            // 
            this.picResidentCard.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picResidentCard.EditValue = Resource.RCardLogo;
            this.picResidentCard.Location = new System.Drawing.Point(126, 117);
            this.picResidentCard.Name = "picResidentCard";
            this.picResidentCard.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picResidentCard.Properties.ReadOnly = true;
            this.picResidentCard.Properties.ShowMenu = false;
            this.picResidentCard.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.picResidentCard.Size = new System.Drawing.Size(225, 346);
            this.picResidentCard.StyleController = this.layoutControl1;
            this.picResidentCard.TabIndex = 7;
            this.picResidentCard.Click += new System.EventHandler(this.picResidentCard_Click);
            // 
            // panelContainer
            // 
            this.panelContainer.CustomizationFormText = "Root";
            this.panelContainer.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.panelContainer.GroupBordersVisible = false;
            this.panelContainer.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptyLeft,
            this.emptyTop,
            this.emptyRight,
            this.emptySpaceItem4,
            this.panelT,
            this.panelR,
            this.panelA,
            this.emptySpaceItem5,
            this.emptySpaceItem6,
            this.emptySpaceItem1,
            this.emptySpaceItem2});
            this.panelContainer.Location = new System.Drawing.Point(0, 0);
            this.panelContainer.Name = "Root";
            this.panelContainer.Size = new System.Drawing.Size(1097, 598);
            this.panelContainer.Text = "Root";
            this.panelContainer.TextVisible = false;
            // 
            // emptyLeft
            // 
            this.emptyLeft.AllowHotTrack = false;
            this.emptyLeft.CustomizationFormText = "emptyLeft";
            this.emptyLeft.Location = new System.Drawing.Point(0, 0);
            this.emptyLeft.MaxSize = new System.Drawing.Size(1000, 0);
            this.emptyLeft.MinSize = new System.Drawing.Size(104, 24);
            this.emptyLeft.Name = "emptyLeft";
            this.emptyLeft.Size = new System.Drawing.Size(104, 578);
            this.emptyLeft.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptyLeft.Text = "emptyLeft";
            this.emptyLeft.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptyTop
            // 
            this.emptyTop.AllowHotTrack = false;
            this.emptyTop.CustomizationFormText = "emptyTop";
            this.emptyTop.Location = new System.Drawing.Point(104, 0);
            this.emptyTop.MinSize = new System.Drawing.Size(104, 24);
            this.emptyTop.Name = "emptyTop";
            this.emptyTop.Size = new System.Drawing.Size(915, 105);
            this.emptyTop.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptyTop.Text = "emptyTop";
            this.emptyTop.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptyRight
            // 
            this.emptyRight.AllowHotTrack = false;
            this.emptyRight.CustomizationFormText = "emptyRight";
            this.emptyRight.Location = new System.Drawing.Point(1019, 0);
            this.emptyRight.Name = "emptyRight";
            this.emptyRight.Size = new System.Drawing.Size(58, 578);
            this.emptyRight.Text = "emptyRight";
            this.emptyRight.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(104, 455);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(915, 123);
            this.emptySpaceItem4.Text = "emptySpaceItem4";
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // panelT
            // 
            this.panelT.Control = this.picTempCard;
            this.panelT.CustomizationFormText = "panelT";
            this.panelT.Location = new System.Drawing.Point(447, 105);
            this.panelT.MaxSize = new System.Drawing.Size(229, 350);
            this.panelT.MinSize = new System.Drawing.Size(229, 350);
            this.panelT.Name = "panelT";
            this.panelT.Size = new System.Drawing.Size(229, 350);
            this.panelT.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.panelT.Text = "panelT";
            this.panelT.TextSize = new System.Drawing.Size(0, 0);
            this.panelT.TextToControlDistance = 0;
            this.panelT.TextVisible = false;
            // 
            // panelR
            // 
            this.panelR.Control = this.picResidentCard;
            this.panelR.CustomizationFormText = "panelR";
            this.panelR.Location = new System.Drawing.Point(114, 105);
            this.panelR.MaxSize = new System.Drawing.Size(229, 350);
            this.panelR.MinSize = new System.Drawing.Size(229, 350);
            this.panelR.Name = "panelR";
            this.panelR.Size = new System.Drawing.Size(229, 350);
            this.panelR.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.panelR.Text = "panelR";
            this.panelR.TextSize = new System.Drawing.Size(0, 0);
            this.panelR.TextToControlDistance = 0;
            this.panelR.TextVisible = false;
            // 
            // panelA
            // 
            this.panelA.Control = this.picAdminCard;
            this.panelA.CustomizationFormText = "panelA";
            this.panelA.Location = new System.Drawing.Point(780, 105);
            this.panelA.MaxSize = new System.Drawing.Size(229, 350);
            this.panelA.MinSize = new System.Drawing.Size(229, 350);
            this.panelA.Name = "panelA";
            this.panelA.Size = new System.Drawing.Size(229, 350);
            this.panelA.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.panelA.Text = "panelA";
            this.panelA.TextSize = new System.Drawing.Size(0, 0);
            this.panelA.TextToControlDistance = 0;
            this.panelA.TextVisible = false;
            this.panelA.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.CustomizationFormText = "emptySpaceItem5";
            this.emptySpaceItem5.Location = new System.Drawing.Point(343, 105);
            this.emptySpaceItem5.MaxSize = new System.Drawing.Size(1000, 1000);
            this.emptySpaceItem5.MinSize = new System.Drawing.Size(104, 300);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(104, 350);
            this.emptySpaceItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem5.Text = "emptySpaceItem5";
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.CustomizationFormText = "emptySpaceItem6";
            this.emptySpaceItem6.Location = new System.Drawing.Point(676, 105);
            this.emptySpaceItem6.MaxSize = new System.Drawing.Size(1000, 1000);
            this.emptySpaceItem6.MinSize = new System.Drawing.Size(104, 300);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(104, 350);
            this.emptySpaceItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem6.Text = "emptySpaceItem6";
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(104, 105);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(10, 350);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(1009, 105);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(10, 350);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // SelectMakeCardTypeView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "SelectMakeCardTypeView";
            this.Size = new System.Drawing.Size(1097, 598);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picTempCard.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAdminCard.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picResidentCard.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelContainer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptyLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptyTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptyRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup panelContainer;
        private DevExpress.XtraLayout.EmptySpaceItem emptyLeft;
        private DevExpress.XtraLayout.EmptySpaceItem emptyTop;
        private DevExpress.XtraLayout.EmptySpaceItem emptyRight;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraEditors.PictureEdit picTempCard;
        private DevExpress.XtraEditors.PictureEdit picAdminCard;
        private DevExpress.XtraEditors.PictureEdit picResidentCard;
        private DevExpress.XtraLayout.LayoutControlItem panelT;
        private DevExpress.XtraLayout.LayoutControlItem panelA;
        private DevExpress.XtraLayout.LayoutControlItem panelR;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
    }
}
