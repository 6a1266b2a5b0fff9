namespace Veltetra.ECard.Modules.Main
{
    partial class IMainForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.ribonNav = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.makeCard = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.plModuleContainer = new DevExpress.XtraEditors.PanelControl();
            this.btnTestCardReader = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.btnReadCard = new DevExpress.XtraBars.BarButtonItem();
            this.btnClearCard = new DevExpress.XtraBars.BarButtonItem();
            this.btnMakeCard = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.ribonNav)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.plModuleContainer)).BeginInit();
            this.SuspendLayout();
            // 
            // ribonNav
            // 
            this.ribonNav.ExpandCollapseItem.Id = 0;
            this.ribonNav.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribonNav.ExpandCollapseItem,
            this.btnTestCardReader,
            this.btnReadCard,
            this.btnClearCard,
            this.btnMakeCard});
            this.ribonNav.Location = new System.Drawing.Point(0, 0);
            this.ribonNav.MaxItemId = 5;
            this.ribonNav.Name = "ribonNav";
            this.ribonNav.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.makeCard});
            this.ribonNav.Size = new System.Drawing.Size(1189, 151);
            this.ribonNav.StatusBar = this.ribbonStatusBar;
            // 
            // makeCard
            // 
            this.makeCard.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup2});
            this.makeCard.Name = "makeCard";
            this.makeCard.Text = "制卡管理";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnTestCardReader);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 725);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribonNav;
            this.ribbonStatusBar.Size = new System.Drawing.Size(1189, 27);
            // 
            // plModuleContainer
            // 
            this.plModuleContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plModuleContainer.Location = new System.Drawing.Point(0, 151);
            this.plModuleContainer.Name = "plModuleContainer";
            this.plModuleContainer.Size = new System.Drawing.Size(1189, 574);
            this.plModuleContainer.TabIndex = 2;
            // 
            // btnTestCardReader
            // 
            this.btnTestCardReader.Caption = "搜索读卡器";
            this.btnTestCardReader.Id = 1;
            this.btnTestCardReader.LargeGlyph = global::Veltetra.ECard.Modules.Resource.cardline;
            this.btnTestCardReader.Name = "btnTestCardReader";
            this.btnTestCardReader.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnTestCardReader_ItemClick);
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.btnReadCard);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnClearCard);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnMakeCard);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            // 
            // btnReadCard
            // 
            this.btnReadCard.Caption = "读卡";
            this.btnReadCard.Id = 2;
            this.btnReadCard.Name = "btnReadCard";
            this.btnReadCard.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnReadCard_ItemClick);
            // 
            // btnClearCard
            // 
            this.btnClearCard.Caption = "清空卡";
            this.btnClearCard.Id = 3;
            this.btnClearCard.Name = "btnClearCard";
            this.btnClearCard.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnClearCard_ItemClick);
            // 
            // btnMakeCard
            // 
            this.btnMakeCard.Caption = "制卡";
            this.btnMakeCard.Id = 4;
            this.btnMakeCard.Name = "btnMakeCard";
            this.btnMakeCard.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMakeCard_ItemClick);
            // 
            // IMainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1189, 752);
            this.Controls.Add(this.plModuleContainer);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribonNav);
            this.Name = "IMainForm";
            this.Ribbon = this.ribonNav;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "MainForm";
            ((System.ComponentModel.ISupportInitialize)(this.ribonNav)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.plModuleContainer)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribonNav;
        private DevExpress.XtraBars.Ribbon.RibbonPage makeCard;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraEditors.PanelControl plModuleContainer;
        private DevExpress.XtraBars.BarButtonItem btnTestCardReader;
        private DevExpress.XtraBars.BarButtonItem btnReadCard;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.BarButtonItem btnClearCard;
        private DevExpress.XtraBars.BarButtonItem btnMakeCard;

    }
}
