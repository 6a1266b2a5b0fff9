namespace Veltetra.ECard.Modules.Login
{
    partial class SwitchVillagesView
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
            DevExpress.XtraEditors.TileItemElement tileItemElement1 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement2 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement3 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement4 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement5 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement6 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement7 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement8 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement9 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement10 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement11 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement12 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement13 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement14 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement15 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement16 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement17 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement18 = new DevExpress.XtraEditors.TileItemElement();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SwitchVillagesView));
            this.tileVillages = new DevExpress.XtraEditors.TileControl();
            this.tileGroup = new DevExpress.XtraEditors.TileGroup();
            this.tileItem3 = new DevExpress.XtraEditors.TileItem();
            this.tileItem7 = new DevExpress.XtraEditors.TileItem();
            this.tileItem8 = new DevExpress.XtraEditors.TileItem();
            this.tileItem1 = new DevExpress.XtraEditors.TileItem();
            this.tileItem2 = new DevExpress.XtraEditors.TileItem();
            this.tileItem4 = new DevExpress.XtraEditors.TileItem();
            this.tileItem5 = new DevExpress.XtraEditors.TileItem();
            this.tileItem6 = new DevExpress.XtraEditors.TileItem();
            this.tileItem9 = new DevExpress.XtraEditors.TileItem();
            this.tileItem10 = new DevExpress.XtraEditors.TileItem();
            this.tileItem11 = new DevExpress.XtraEditors.TileItem();
            this.tileItem12 = new DevExpress.XtraEditors.TileItem();
            this.tileItem13 = new DevExpress.XtraEditors.TileItem();
            this.tileItem14 = new DevExpress.XtraEditors.TileItem();
            this.tileItem15 = new DevExpress.XtraEditors.TileItem();
            this.tileItem16 = new DevExpress.XtraEditors.TileItem();
            this.tileItem17 = new DevExpress.XtraEditors.TileItem();
            this.tileItem18 = new DevExpress.XtraEditors.TileItem();
            this.SuspendLayout();
            // 
            // tileVillages
            // 
            this.tileVillages.AllowItemHover = true;
            this.tileVillages.AppearanceGroupHighlighting.MaskOpacity = 80;
            this.tileVillages.BackColor = System.Drawing.Color.White;
            this.tileVillages.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tileVillages.DragSize = new System.Drawing.Size(0, 0);
            this.tileVillages.Groups.Add(this.tileGroup);
            this.tileVillages.ItemContentAnimation = DevExpress.XtraEditors.TileItemContentAnimationType.Fade;
            this.tileVillages.ItemImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileVillages.ItemImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            this.tileVillages.ItemTextShowMode = DevExpress.XtraEditors.TileItemContentShowMode.Always;
            this.tileVillages.Location = new System.Drawing.Point(0, 0);
            this.tileVillages.MaxId = 25;
            this.tileVillages.Name = "tileVillages";
            this.tileVillages.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tileVillages.Size = new System.Drawing.Size(1008, 522);
            this.tileVillages.TabIndex = 0;
            this.tileVillages.Text = " ";
            this.tileVillages.VerticalContentAlignment = DevExpress.Utils.VertAlignment.Center;
            // 
            // tileGroup
            // 
            this.tileGroup.Items.Add(this.tileItem3);
            this.tileGroup.Items.Add(this.tileItem7);
            this.tileGroup.Items.Add(this.tileItem8);
            this.tileGroup.Items.Add(this.tileItem1);
            this.tileGroup.Items.Add(this.tileItem2);
            this.tileGroup.Items.Add(this.tileItem4);
            this.tileGroup.Items.Add(this.tileItem5);
            this.tileGroup.Items.Add(this.tileItem6);
            this.tileGroup.Items.Add(this.tileItem9);
            this.tileGroup.Items.Add(this.tileItem10);
            this.tileGroup.Items.Add(this.tileItem11);
            this.tileGroup.Items.Add(this.tileItem12);
            this.tileGroup.Items.Add(this.tileItem13);
            this.tileGroup.Items.Add(this.tileItem14);
            this.tileGroup.Items.Add(this.tileItem15);
            this.tileGroup.Items.Add(this.tileItem16);
            this.tileGroup.Items.Add(this.tileItem17);
            this.tileGroup.Items.Add(this.tileItem18);
            this.tileGroup.Name = "tileGroup";
            this.tileGroup.Text = "tileGroup3";
            // 
            // tileItem3
            // 
            this.tileItem3.AppearanceItem.Normal.BackColor = System.Drawing.Color.Transparent;
            this.tileItem3.AppearanceItem.Normal.Options.UseBackColor = true;
            tileItemElement1.Image = Resource.disconnected;
            tileItemElement1.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement1.Text = "tileItem3";
            this.tileItem3.Elements.Add(tileItemElement1);
            this.tileItem3.Id = 3;
            this.tileItem3.ItemSize = DevExpress.XtraEditors.TileItemSize.Large;
            this.tileItem3.Name = "tileItem3";
            // 
            // tileItem7
            // 
            tileItemElement2.Text = "tileItem7";
            this.tileItem7.Elements.Add(tileItemElement2);
            this.tileItem7.Id = 7;
            this.tileItem7.ItemSize = DevExpress.XtraEditors.TileItemSize.Large;
            this.tileItem7.Name = "tileItem7";
            // 
            // tileItem8
            // 
            this.tileItem8.AllowAnimation = false;
            tileItemElement3.Text = "tileItem8";
            this.tileItem8.Elements.Add(tileItemElement3);
            this.tileItem8.Id = 8;
            this.tileItem8.ItemSize = DevExpress.XtraEditors.TileItemSize.Large;
            this.tileItem8.Name = "tileItem8";
            // 
            // tileItem1
            // 
            tileItemElement4.Text = "tileItem1";
            this.tileItem1.Elements.Add(tileItemElement4);
            this.tileItem1.Id = 10;
            this.tileItem1.ItemSize = DevExpress.XtraEditors.TileItemSize.Large;
            this.tileItem1.Name = "tileItem1";
            // 
            // tileItem2
            // 
            tileItemElement5.Text = "tileItem2";
            this.tileItem2.Elements.Add(tileItemElement5);
            this.tileItem2.Id = 11;
            this.tileItem2.ItemSize = DevExpress.XtraEditors.TileItemSize.Large;
            this.tileItem2.Name = "tileItem2";
            // 
            // tileItem4
            // 
            tileItemElement6.Text = "tileItem4";
            this.tileItem4.Elements.Add(tileItemElement6);
            this.tileItem4.Id = 12;
            this.tileItem4.ItemSize = DevExpress.XtraEditors.TileItemSize.Large;
            this.tileItem4.Name = "tileItem4";
            // 
            // tileItem5
            // 
            tileItemElement7.Text = "tileItem5";
            this.tileItem5.Elements.Add(tileItemElement7);
            this.tileItem5.Id = 13;
            this.tileItem5.ItemSize = DevExpress.XtraEditors.TileItemSize.Large;
            this.tileItem5.Name = "tileItem5";
            // 
            // tileItem6
            // 
            tileItemElement8.Text = "tileItem6";
            this.tileItem6.Elements.Add(tileItemElement8);
            this.tileItem6.Id = 14;
            this.tileItem6.ItemSize = DevExpress.XtraEditors.TileItemSize.Large;
            this.tileItem6.Name = "tileItem6";
            // 
            // tileItem9
            // 
            tileItemElement9.Text = "tileItem9";
            this.tileItem9.Elements.Add(tileItemElement9);
            this.tileItem9.Id = 15;
            this.tileItem9.ItemSize = DevExpress.XtraEditors.TileItemSize.Large;
            this.tileItem9.Name = "tileItem9";
            // 
            // tileItem10
            // 
            tileItemElement10.Text = "tileItem10";
            this.tileItem10.Elements.Add(tileItemElement10);
            this.tileItem10.Id = 16;
            this.tileItem10.ItemSize = DevExpress.XtraEditors.TileItemSize.Large;
            this.tileItem10.Name = "tileItem10";
            // 
            // tileItem11
            // 
            tileItemElement11.Text = "tileItem11";
            this.tileItem11.Elements.Add(tileItemElement11);
            this.tileItem11.Id = 17;
            this.tileItem11.ItemSize = DevExpress.XtraEditors.TileItemSize.Large;
            this.tileItem11.Name = "tileItem11";
            // 
            // tileItem12
            // 
            tileItemElement12.Text = "tileItem12";
            this.tileItem12.Elements.Add(tileItemElement12);
            this.tileItem12.Id = 18;
            this.tileItem12.ItemSize = DevExpress.XtraEditors.TileItemSize.Large;
            this.tileItem12.Name = "tileItem12";
            // 
            // tileItem13
            // 
            tileItemElement13.Text = "tileItem13";
            this.tileItem13.Elements.Add(tileItemElement13);
            this.tileItem13.Id = 19;
            this.tileItem13.ItemSize = DevExpress.XtraEditors.TileItemSize.Large;
            this.tileItem13.Name = "tileItem13";
            // 
            // tileItem14
            // 
            tileItemElement14.Text = "tileItem14";
            this.tileItem14.Elements.Add(tileItemElement14);
            this.tileItem14.Id = 20;
            this.tileItem14.ItemSize = DevExpress.XtraEditors.TileItemSize.Large;
            this.tileItem14.Name = "tileItem14";
            // 
            // tileItem15
            // 
            tileItemElement15.Text = "tileItem15";
            this.tileItem15.Elements.Add(tileItemElement15);
            this.tileItem15.Id = 21;
            this.tileItem15.ItemSize = DevExpress.XtraEditors.TileItemSize.Large;
            this.tileItem15.Name = "tileItem15";
            // 
            // tileItem16
            // 
            tileItemElement16.Text = "tileItem16";
            this.tileItem16.Elements.Add(tileItemElement16);
            this.tileItem16.Id = 22;
            this.tileItem16.ItemSize = DevExpress.XtraEditors.TileItemSize.Large;
            this.tileItem16.Name = "tileItem16";
            // 
            // tileItem17
            // 
            tileItemElement17.Text = "tileItem17";
            this.tileItem17.Elements.Add(tileItemElement17);
            this.tileItem17.Id = 23;
            this.tileItem17.ItemSize = DevExpress.XtraEditors.TileItemSize.Large;
            this.tileItem17.Name = "tileItem17";
            // 
            // tileItem18
            // 
            tileItemElement18.Text = "tileItem18";
            this.tileItem18.Elements.Add(tileItemElement18);
            this.tileItem18.Id = 24;
            this.tileItem18.ItemSize = DevExpress.XtraEditors.TileItemSize.Large;
            this.tileItem18.Name = "tileItem18";
            // 
            // SwitchVillagesView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 522);
            this.Controls.Add(this.tileVillages);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SwitchVillagesView";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "关联项目";
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.TileControl tileVillages;
        private DevExpress.XtraEditors.TileItem tileItem3;
        private DevExpress.XtraEditors.TileItem tileItem7;
        private DevExpress.XtraEditors.TileItem tileItem8;
        private DevExpress.XtraEditors.TileGroup tileGroup;
        private DevExpress.XtraEditors.TileItem tileItem1;
        private DevExpress.XtraEditors.TileItem tileItem2;
        private DevExpress.XtraEditors.TileItem tileItem4;
        private DevExpress.XtraEditors.TileItem tileItem5;
        private DevExpress.XtraEditors.TileItem tileItem6;
        private DevExpress.XtraEditors.TileItem tileItem9;
        private DevExpress.XtraEditors.TileItem tileItem10;
        private DevExpress.XtraEditors.TileItem tileItem11;
        private DevExpress.XtraEditors.TileItem tileItem12;
        private DevExpress.XtraEditors.TileItem tileItem13;
        private DevExpress.XtraEditors.TileItem tileItem14;
        private DevExpress.XtraEditors.TileItem tileItem15;
        private DevExpress.XtraEditors.TileItem tileItem16;
        private DevExpress.XtraEditors.TileItem tileItem17;
        private DevExpress.XtraEditors.TileItem tileItem18;
    }
}
