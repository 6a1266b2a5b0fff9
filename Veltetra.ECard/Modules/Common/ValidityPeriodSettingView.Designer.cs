namespace Veltetra.ECard.Modules.Common
{
    partial class ValidityPeriodSettingView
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.radioGroupTimeSpanType = new DevExpress.XtraEditors.RadioGroup();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.timeOffsetView1 = new Veltetra.ECard.Modules.MakeCard.NormalMakeCard.TimeOffsetView();
            this.dateEditEndTime = new DevExpress.XtraEditors.DateEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemTimeSpanType = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemDateTimePicker = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemTimeSpanView = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupTimeSpanType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEndTime.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEndTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTimeSpanType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDateTimePicker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTimeSpanView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // radioGroupTimeSpanType
            // 
            this.radioGroupTimeSpanType.Location = new System.Drawing.Point(2, 15);
            this.radioGroupTimeSpanType.Name = "radioGroupTimeSpanType";
            this.radioGroupTimeSpanType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "永久"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "限时"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "截止日期")});
            this.radioGroupTimeSpanType.Size = new System.Drawing.Size(219, 27);
            this.radioGroupTimeSpanType.StyleController = this.layoutControl1;
            this.radioGroupTimeSpanType.TabIndex = 0;
            this.radioGroupTimeSpanType.SelectedIndexChanged += new System.EventHandler(this.RadioGroupTimeSpanType_SelectedIndexChanged);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.timeOffsetView1);
            this.layoutControl1.Controls.Add(this.dateEditEndTime);
            this.layoutControl1.Controls.Add(this.radioGroupTimeSpanType);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(775, 57);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // timeOffsetView1
            // 
            this.timeOffsetView1.Location = new System.Drawing.Point(225, 12);
            this.timeOffsetView1.Margin = new System.Windows.Forms.Padding(0);
            this.timeOffsetView1.MaximumSize = new System.Drawing.Size(0, 30);
            this.timeOffsetView1.MinimumSize = new System.Drawing.Size(259, 24);
            this.timeOffsetView1.Name = "timeOffsetView1";
            this.timeOffsetView1.Size = new System.Drawing.Size(259, 30);
            this.timeOffsetView1.TabIndex = 5;
            // 
            // dateEditEndTime
            // 
            this.dateEditEndTime.EditValue = null;
            this.dateEditEndTime.Location = new System.Drawing.Point(488, 18);
            this.dateEditEndTime.Name = "dateEditEndTime";
            this.dateEditEndTime.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEditEndTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditEndTime.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditEndTime.Properties.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.Classic;
            this.dateEditEndTime.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm";
            this.dateEditEndTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEditEndTime.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.dateEditEndTime.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.True;
            this.dateEditEndTime.Size = new System.Drawing.Size(188, 20);
            this.dateEditEndTime.StyleController = this.layoutControl1;
            this.dateEditEndTime.TabIndex = 4;
            this.dateEditEndTime.EditValueChanged += new System.EventHandler(this.DateEditEndTime_EditValueChanged);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemTimeSpanType,
            this.layoutControlItemDateTimePicker,
            this.layoutControlItemTimeSpanView,
            this.emptySpaceItem1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 10, 10, 10);
            this.layoutControlGroup1.Size = new System.Drawing.Size(775, 57);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItemTimeSpanType
            // 
            this.layoutControlItemTimeSpanType.Control = this.radioGroupTimeSpanType;
            this.layoutControlItemTimeSpanType.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItemTimeSpanType.CustomizationFormText = "layoutControlItemTimeSpanType";
            this.layoutControlItemTimeSpanType.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemTimeSpanType.MaxSize = new System.Drawing.Size(223, 31);
            this.layoutControlItemTimeSpanType.MinSize = new System.Drawing.Size(223, 31);
            this.layoutControlItemTimeSpanType.Name = "layoutControlItemTimeSpanType";
            this.layoutControlItemTimeSpanType.Size = new System.Drawing.Size(223, 37);
            this.layoutControlItemTimeSpanType.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemTimeSpanType.Text = "layoutControlItemTimeSpanType";
            this.layoutControlItemTimeSpanType.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemTimeSpanType.TextToControlDistance = 0;
            this.layoutControlItemTimeSpanType.TextVisible = false;
            this.layoutControlItemTimeSpanType.TrimClientAreaToControl = false;
            // 
            // layoutControlItemDateTimePicker
            // 
            this.layoutControlItemDateTimePicker.Control = this.dateEditEndTime;
            this.layoutControlItemDateTimePicker.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItemDateTimePicker.CustomizationFormText = "layoutControlItemDateTimePicker";
            this.layoutControlItemDateTimePicker.Location = new System.Drawing.Point(486, 0);
            this.layoutControlItemDateTimePicker.MaxSize = new System.Drawing.Size(192, 24);
            this.layoutControlItemDateTimePicker.MinSize = new System.Drawing.Size(192, 24);
            this.layoutControlItemDateTimePicker.Name = "layoutControlItemDateTimePicker";
            this.layoutControlItemDateTimePicker.Size = new System.Drawing.Size(192, 37);
            this.layoutControlItemDateTimePicker.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemDateTimePicker.Text = "layoutControlItemDateTimePicker";
            this.layoutControlItemDateTimePicker.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemDateTimePicker.TextToControlDistance = 0;
            this.layoutControlItemDateTimePicker.TextVisible = false;
            this.layoutControlItemDateTimePicker.TrimClientAreaToControl = false;
            this.layoutControlItemDateTimePicker.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItemTimeSpanView
            // 
            this.layoutControlItemTimeSpanView.Control = this.timeOffsetView1;
            this.layoutControlItemTimeSpanView.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItemTimeSpanView.CustomizationFormText = "layoutControlItemTimeSpanView";
            this.layoutControlItemTimeSpanView.Location = new System.Drawing.Point(223, 0);
            this.layoutControlItemTimeSpanView.MaxSize = new System.Drawing.Size(263, 0);
            this.layoutControlItemTimeSpanView.MinSize = new System.Drawing.Size(263, 30);
            this.layoutControlItemTimeSpanView.Name = "layoutControlItemTimeSpanView";
            this.layoutControlItemTimeSpanView.Size = new System.Drawing.Size(263, 37);
            this.layoutControlItemTimeSpanView.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemTimeSpanView.Text = "layoutControlItemTimeSpanView";
            this.layoutControlItemTimeSpanView.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemTimeSpanView.TextToControlDistance = 0;
            this.layoutControlItemTimeSpanView.TextVisible = false;
            this.layoutControlItemTimeSpanView.TrimClientAreaToControl = false;
            this.layoutControlItemTimeSpanView.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(678, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(87, 37);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ValidityPeriodSettingView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "ValidityPeriodSettingView";
            this.Size = new System.Drawing.Size(775, 57);
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupTimeSpanType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEndTime.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEndTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTimeSpanType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDateTimePicker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTimeSpanView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.RadioGroup radioGroupTimeSpanType;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTimeSpanType;
        private DevExpress.XtraEditors.DateEdit dateEditEndTime;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDateTimePicker;
        private Veltetra.ECard.Modules.MakeCard.NormalMakeCard.TimeOffsetView timeOffsetView1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTimeSpanView;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    }
}
