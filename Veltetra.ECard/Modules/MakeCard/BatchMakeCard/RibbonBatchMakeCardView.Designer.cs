namespace Veltetra.ECard.Modules.MakeCard.BatchMakeCard
{
    partial class RibbonBatchMakeCardView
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnMakeCard = new DevExpress.XtraBars.BarButtonItem();
            this.btnPreUser = new DevExpress.XtraBars.BarButtonItem();
            this.btnNextUser = new DevExpress.XtraBars.BarButtonItem();
            this.txtCreadReaderTitle = new DevExpress.XtraBars.BarStaticItem();
            this.txtCardReaderState = new DevExpress.XtraBars.BarStaticItem();
            this.txtCardMonitorTitle = new DevExpress.XtraBars.BarStaticItem();
            this.txtCardMonitor = new DevExpress.XtraBars.BarStaticItem();
            this.txtCardReaderActionTitle = new DevExpress.XtraBars.BarStaticItem();
            this.txtCardReaderAction = new DevExpress.XtraBars.BarStaticItem();
            this.batchMakeCardPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.plModuleContainer = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.plModuleContainer)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ColorScheme = DevExpress.XtraBars.Ribbon.RibbonControlColorScheme.Blue;
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.btnMakeCard,
            this.btnPreUser,
            this.btnNextUser,
            this.txtCreadReaderTitle,
            this.txtCardReaderState,
            this.txtCardMonitorTitle,
            this.txtCardMonitor,
            this.txtCardReaderActionTitle,
            this.txtCardReaderAction});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 10;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.batchMakeCardPage});
            this.ribbon.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2013;
            this.ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowFullScreenButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.Size = new System.Drawing.Size(1139, 144);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnMakeCard
            // 
            this.btnMakeCard.Caption = "开始制卡";
            this.btnMakeCard.Id = 1;
            this.btnMakeCard.LargeGlyph = global::Veltetra.ECard.Modules.Resource.btnMakeCard;
            this.btnMakeCard.Name = "btnMakeCard";
            this.btnMakeCard.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMakeCard_ItemClick);
            // 
            // btnPreUser
            // 
            this.btnPreUser.Caption = "上一个用户";
            this.btnPreUser.Id = 2;
            this.btnPreUser.Name = "btnPreUser";
            this.btnPreUser.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPreUser_ItemClick);
            // 
            // btnNextUser
            // 
            this.btnNextUser.Caption = "下一个用户";
            this.btnNextUser.Id = 3;
            this.btnNextUser.Name = "btnNextUser";
            this.btnNextUser.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNextUser_ItemClick);
            // 
            // txtCreadReaderTitle
            // 
            this.txtCreadReaderTitle.Caption = "读卡器连接状态：";
            this.txtCreadReaderTitle.Id = 4;
            this.txtCreadReaderTitle.Name = "txtCreadReaderTitle";
            this.txtCreadReaderTitle.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // txtCardReaderState
            // 
            this.txtCardReaderState.Caption = "空闲";
            this.txtCardReaderState.Id = 5;
            this.txtCardReaderState.Name = "txtCardReaderState";
            this.txtCardReaderState.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // txtCardMonitorTitle
            // 
            this.txtCardMonitorTitle.Caption = "          卡监控：";
            this.txtCardMonitorTitle.Id = 6;
            this.txtCardMonitorTitle.Name = "txtCardMonitorTitle";
            this.txtCardMonitorTitle.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // txtCardMonitor
            // 
            this.txtCardMonitor.Caption = "空闲";
            this.txtCardMonitor.Id = 7;
            this.txtCardMonitor.Name = "txtCardMonitor";
            this.txtCardMonitor.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // txtCardReaderActionTitle
            // 
            this.txtCardReaderActionTitle.Caption = "          读卡器活动：";
            this.txtCardReaderActionTitle.Id = 8;
            this.txtCardReaderActionTitle.Name = "txtCardReaderActionTitle";
            this.txtCardReaderActionTitle.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // txtCardReaderAction
            // 
            this.txtCardReaderAction.Caption = "空闲";
            this.txtCardReaderAction.Id = 9;
            this.txtCardReaderAction.Name = "txtCardReaderAction";
            this.txtCardReaderAction.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // batchMakeCardPage
            // 
            this.batchMakeCardPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup2});
            this.batchMakeCardPage.Name = "batchMakeCardPage";
            this.batchMakeCardPage.Text = "批量制卡";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.AllowTextClipping = false;
            this.ribbonPageGroup1.ItemLinks.Add(this.btnMakeCard);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.ShowCaptionButton = false;
            this.ribbonPageGroup1.Text = "制卡";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.AllowTextClipping = false;
            this.ribbonPageGroup2.ItemLinks.Add(this.btnPreUser);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnNextUser);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.ShowCaptionButton = false;
            this.ribbonPageGroup2.Text = "用户";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.ItemLinks.Add(this.txtCreadReaderTitle);
            this.ribbonStatusBar.ItemLinks.Add(this.txtCardReaderState);
            this.ribbonStatusBar.ItemLinks.Add(this.txtCardMonitorTitle);
            this.ribbonStatusBar.ItemLinks.Add(this.txtCardMonitor);
            this.ribbonStatusBar.ItemLinks.Add(this.txtCardReaderActionTitle);
            this.ribbonStatusBar.ItemLinks.Add(this.txtCardReaderAction);
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 695);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(1139, 31);
            // 
            // plModuleContainer
            // 
            this.plModuleContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plModuleContainer.Location = new System.Drawing.Point(0, 144);
            this.plModuleContainer.Name = "plModuleContainer";
            this.plModuleContainer.Size = new System.Drawing.Size(1139, 551);
            this.plModuleContainer.TabIndex = 2;
            // 
            // RibbonBatchMakeCardView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1139, 726);
            this.Controls.Add(this.plModuleContainer);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Icon = global::Veltetra.ECard.Modules.Resource.AppIcon;
            this.Name = "RibbonBatchMakeCardView";
            this.Ribbon = this.ribbon;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "批量制卡";
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.plModuleContainer)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.BarButtonItem btnMakeCard;
        private DevExpress.XtraBars.BarButtonItem btnPreUser;
        private DevExpress.XtraBars.BarButtonItem btnNextUser;
        private DevExpress.XtraBars.BarStaticItem txtCreadReaderTitle;
        private DevExpress.XtraBars.BarStaticItem txtCardReaderState;
        private DevExpress.XtraBars.BarStaticItem txtCardMonitorTitle;
        private DevExpress.XtraBars.BarStaticItem txtCardMonitor;
        private DevExpress.XtraBars.BarStaticItem txtCardReaderActionTitle;
        private DevExpress.XtraBars.BarStaticItem txtCardReaderAction;
        private DevExpress.XtraBars.Ribbon.RibbonPage batchMakeCardPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraEditors.PanelControl plModuleContainer;
    }
}
