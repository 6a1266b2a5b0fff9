/*
 * A paging bar for a record list keeps the current page, the page size and the record count, and
 * derives the page count from them. The First, Previous, Next, Last and Go buttons change
 * PageIndex and then redraw with the page-changed event raised. The public DrawControl(int) takes
 * a new record count and redraws without raising the event. Each redraw rewrites the summary and
 * page labels and then enables buttons from the current page's position. All paging state lives in
 * the instance fields below, and InitializeComponent builds the layout once, in the constructor.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;

namespace Veltetra.ECard
{
    public class Pager : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Backing delegate for OnPageChanged; the private DrawControl invokes it directly when
        /// asked to raise the event.
        /// </summary>
        private EventHandler pageChanged;
        /// <summary>
        /// Public and replaceable. A template that string.Format cannot fill throws before any
        /// control is updated, so the labels, the buttons and the event all keep their earlier
        /// state and the error is only traced.
        /// </summary>
        public string summaryInfoTemp = "       总共【{0}】条记录        ";
        /// <summary>
        /// Pages are numbered from 1, so the first page is 1, not 0.
        /// </summary>
        private int pageIndex = 1;
        private int pageSize = 10;
        private int recordCount = 0;
        /// <summary>
        /// Holds the value from the last PageCount read that had a non-zero page size.
        /// </summary>
        private int pageCount = 0;
        private IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private ComboBoxEdit cbPageItems;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem3;
        private TextEdit txtPageGo;
        private TextEdit txtPageCur;
        private DevExpress.XtraLayout.LayoutControlItem txtPageCurContainer;
        private DevExpress.XtraLayout.SimpleLabelItem lblPageCount;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem8;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private SimpleButton btnPrev;
        private SimpleButton btnFirst;
        private DevExpress.XtraLayout.LayoutControlItem lytFirst;
        private DevExpress.XtraLayout.LayoutControlItem lytPrev;
        private SimpleButton btnNext;
        private DevExpress.XtraLayout.LayoutControlItem lytNext;
        private SimpleButton btnLast;
        private DevExpress.XtraLayout.LayoutControlItem lytLast;
        private SimpleButton btnGoto;
        private DevExpress.XtraLayout.LayoutControlItem lytGo;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.SimpleLabelItem lblSummaryInfo;

        public Pager()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Add and remove retry until no other add or remove has replaced the delegate between the
        /// read and the swap.
        /// </summary>
        public event EventHandler OnPageChanged
        {
            add
            {
                EventHandler eventHandler = this.pageChanged;
                EventHandler eventHandler2;
                do
                {
                    eventHandler2 = eventHandler;
                    // Combining onto a null delegate yields the new handler itself, so the first
                    // subscription needs no special case.
                    EventHandler value2 = (EventHandler)Delegate.Combine(eventHandler2, value);
                    // CompareExchange stores value2 only if the field still equals eventHandler2
                    // and returns what the field held, so a different return means another thread
                    // changed it and the loop retries from that newer value.
                    eventHandler = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.pageChanged, value2, eventHandler2);
                }
                while (eventHandler != eventHandler2);
            }
            remove
            {
                EventHandler eventHandler = this.pageChanged;
                EventHandler eventHandler2;
                do
                {
                    eventHandler2 = eventHandler;
                    // Removing a handler that is not subscribed leaves the list unchanged;
                    // removing the last one leaves null.
                    EventHandler value2 = (EventHandler)Delegate.Remove(eventHandler2, value);
                    eventHandler = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.pageChanged, value2, eventHandler2);
                }
                while (eventHandler != eventHandler2);
            }
        }

        /// <summary>
        /// The setters neither validate nor redraw. Call DrawControl afterwards to refresh the
        /// display.
        /// </summary>
        public virtual int PageIndex
        {
            get
            {
                return this.pageIndex;
            }
            set
            {
                this.pageIndex = value;
            }
        }

        public virtual int PageSize
        {
            get
            {
                return this.pageSize;
            }
            set
            {
                this.pageSize = value;
            }
        }

        public virtual int RecordCount
        {
            get
            {
                return this.recordCount;
            }
            set
            {
                this.recordCount = value;
            }
        }

        /// <summary>
        /// When the page size is 0, the last computed count is returned instead. Before any
        /// computation that count is 0.
        /// </summary>
        public int PageCount
        {
            get
            {
                if (this.pageSize != 0)
                {
                    // Recomputed on every such read, so changes to RecordCount or PageSize appear
                    // on the next read without a separate refresh.
                    this.pageCount = this.GetPageCount();
                }
                return this.pageCount;
            }
        }

        /// <summary>
        /// This is ceiling division of RecordCount by PageSize. For example, 25 records at 10 per
        /// page give 3 pages, 20 records give 2, and 0 records give 0.
        /// </summary>
        private int GetPageCount()
        {
            // Guards the divisions below against a DivideByZeroException.
            if (this.PageSize == 0)
            {
                return 0;
            }
            int count = this.RecordCount / this.PageSize;
            if (this.RecordCount % this.PageSize == 0)
            {
                count = this.RecordCount / this.PageSize;
            }
            else
            {
                count = this.RecordCount / this.PageSize + 1;
            }
            return count;
        }

        /// <summary>
        /// The getter reports false for any visibility other than Always, not just for Never.
        /// </summary>
        public bool SummaryInfoVisible
        {
            get
            {
                return this.lblSummaryInfo.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            set
            {
                this.lblSummaryInfo.Visibility = (value ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never);
            }
        }

        private void btnFirst_ItemClicked(object sender, EventArgs e)
        {
            // The event is raised even when the page was already 1.
            this.PageIndex = 1;
            this.DrawControl(true);
        }

        private void btnPrev_ItemClicked(object sender, EventArgs e)
        {
            // Math.Max keeps the page at 1 or above, so going back from page 1 stays on 1.
            this.PageIndex = Math.Max(1, this.PageIndex - 1);
            this.DrawControl(true);
        }

        private void btnNext_ItemClicked(object sender, EventArgs e)
        {
            // Math.Min caps the page at PageCount, so Next on page 3 of 3 stays on 3.
            this.PageIndex = Math.Min(this.PageCount, this.PageIndex + 1);
            this.DrawControl(true);
        }

        private void btnLast_ItemClicked(object sender, EventArgs e)
        {
            // Reading PageCount here recomputes it from the current record count and page size.
            this.PageIndex = this.PageCount;
            this.DrawControl(true);
        }

        private void btnGoto_ItemClick(object sender, EventArgs e)
        {
            int page = 0;
            // An empty edit value becomes an empty string, so TryParse fails and the click does
            // nothing. The edit mask allows only 1 to 999.
            if (int.TryParse(Convert.ToString(this.txtPageGo.EditValue).Trim(), out page))
            {
                // Out-of-range pages show the allowed range and leave PageIndex unchanged.
                if (page <= 0 || page > this.PageCount)
                {
                    XtraMessageBox.Show(this, string.Format("输入范围【{0}】-【{1}】", 1, this.PageCount));
                    return;
                }
                // Only a page from 1 to PageCount reaches this point; the redraw then raises the
                // event.
                this.PageIndex = page;
                this.DrawControl(true);
            }
        }

        /// <summary>
        /// The host calls this after loading a page so the new record count is shown. It passes
        /// callEvent false, so calling it from an OnPageChanged handler does not raise the event
        /// again. PageIndex is left as it was.
        /// </summary>
        public void DrawControl(int count)
        {
            // Writes the field directly, so an override of the virtual RecordCount setter is not
            // called.
            this.recordCount = count;
            this.DrawControl(false);
        }

        /// <summary>
        /// Button handlers pass true so subscribers learn of the new page; the public overload
        /// passes false.
        /// </summary>
        private void DrawControl(bool callEvent)
        {
            try
            {
                // The template is formatted with three arguments, but the default text only uses
                // {0}, the record count. A replacement template may also use {1} for the page
                // index and {2} for the page count. For example, 25 records on page 2 fill in 25,
                // 2 and 3.
                this.lblSummaryInfo.Text = string.Format(this.summaryInfoTemp, this.RecordCount, this.PageIndex, this.PageCount);
                // This editor is disabled and only displays the page; typed navigation goes
                // through txtPageGo.
                this.txtPageCur.EditValue = this.PageIndex;
                // For example, 25 records at 10 per page show "/3".
                this.lblPageCount.Text = "/" + this.PageCount;
                this.btnFirst.Enabled = false;
                this.btnPrev.Enabled = false;
                this.btnNext.Enabled = false;
                this.btnLast.Enabled = false;
                this.btnGoto.Enabled = false;
                // Handlers run after the labels show the new page but while all five buttons are
                // still disabled. They receive null EventArgs, so they should read PageIndex from
                // the sender.
                if (callEvent && this.pageChanged != null)
                {
                    try
                    {
                        // The control itself is passed as the sender.
                        this.pageChanged(this, null);
                    }
                    catch (Exception handlerEx)
                    {
                        // Only the message is traced; the code then goes on to set the buttons.
                        Trace.WriteLine(handlerEx.Message);
                    }
                }
                // With one page or none, every button, Goto included, stays disabled.
                if (this.PageCount <= 1)
                {
                    this.btnFirst.Enabled = false;
                    this.btnPrev.Enabled = false;
                    this.btnNext.Enabled = false;
                    this.btnLast.Enabled = false;
                    this.btnGoto.Enabled = false;
                }
                else
                {
                    // Go is enabled whenever there are at least two pages, whatever the current
                    // page.
                    this.btnGoto.Enabled = true;
                    // When there are at least two pages, the first-page test runs before the
                    // last-page test. A page can then match only one of the two cases.
                    if (this.PageIndex == 1)
                    {
                        // For example, page 1 of 3 can only move forward.
                        this.btnFirst.Enabled = false;
                        this.btnPrev.Enabled = false;
                        this.btnNext.Enabled = true;
                        this.btnLast.Enabled = true;
                    }
                    else if (this.PageIndex == this.PageCount)
                    {
                        // For example, page 3 of 3 can only move back.
                        this.btnFirst.Enabled = true;
                        this.btnPrev.Enabled = true;
                        this.btnNext.Enabled = false;
                        this.btnLast.Enabled = false;
                    }
                    else
                    {
                        // Reached for a middle page such as 2 of 3, and also for a PageIndex
                        // outside 1 to PageCount set through the unvalidated setter, such as 5 of
                        // 3, which enables all four buttons.
                        this.btnFirst.Enabled = true;
                        this.btnPrev.Enabled = true;
                        this.btnNext.Enabled = true;
                        this.btnLast.Enabled = true;
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception thrown by a page-changed handler is traced where the event is raised,
                // and the button state is still set. Any other exception is only traced as its
                // message. The buttons may then keep the disabled state set above.
                Trace.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// The components container is disposed only on an explicit dispose, and only when it
        /// exists; the base class always runs after it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the editors and layout items and wires each button's Click to its handler. First,
        /// Previous, Next and Last start disabled, Go starts enabled, and the go-to box accepts
        /// only its mask pattern. Until the first DrawControl, the summary label shows a single
        /// space and the page-count label shows its literal "/{0}" text.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.btnGoto = new DevExpress.XtraEditors.SimpleButton();
            this.btnLast = new DevExpress.XtraEditors.SimpleButton();
            this.btnNext = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrev = new DevExpress.XtraEditors.SimpleButton();
            this.btnFirst = new DevExpress.XtraEditors.SimpleButton();
            this.txtPageGo = new DevExpress.XtraEditors.TextEdit();
            this.txtPageCur = new DevExpress.XtraEditors.TextEdit();
            this.cbPageItems = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.simpleLabelItem2 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleLabelItem3 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.txtPageCurContainer = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblPageCount = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem7 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleLabelItem8 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lytFirst = new DevExpress.XtraLayout.LayoutControlItem();
            this.lytPrev = new DevExpress.XtraLayout.LayoutControlItem();
            this.lytNext = new DevExpress.XtraLayout.LayoutControlItem();
            this.lytLast = new DevExpress.XtraLayout.LayoutControlItem();
            this.lytGo = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lblSummaryInfo = new DevExpress.XtraLayout.SimpleLabelItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageGo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageCur.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPageItems.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageCurContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPageCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytFirst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytPrev)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytNext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytLast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytGo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSummaryInfo)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.btnGoto);
            this.layoutControl1.Controls.Add(this.btnLast);
            this.layoutControl1.Controls.Add(this.btnNext);
            this.layoutControl1.Controls.Add(this.btnPrev);
            this.layoutControl1.Controls.Add(this.btnFirst);
            this.layoutControl1.Controls.Add(this.txtPageGo);
            this.layoutControl1.Controls.Add(this.txtPageCur);
            this.layoutControl1.Controls.Add(this.cbPageItems);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(489, 308, 662, 569);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(724, 33);
            this.layoutControl1.TabIndex = 4;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // btnGoto
            // 
            this.btnGoto.Location = new System.Drawing.Point(615, 3);
            this.btnGoto.Name = "btnGoto";
            this.btnGoto.Size = new System.Drawing.Size(50, 24);
            this.btnGoto.StyleController = this.layoutControl1;
            this.btnGoto.TabIndex = 14;
            this.btnGoto.Text = "转到";
            this.btnGoto.Click += new System.EventHandler(this.btnGoto_ItemClick);
            // 
            // btnLast
            // 
            this.btnLast.Enabled = false;
            this.btnLast.Image = global::Veltetra.ECard.Core.Properties.Resources.last1;
            this.btnLast.Location = new System.Drawing.Point(477, 3);
            this.btnLast.Name = "btnLast";
            this.btnLast.Size = new System.Drawing.Size(24, 24);
            this.btnLast.StyleController = this.layoutControl1;
            this.btnLast.TabIndex = 13;
            this.btnLast.Text = ">>";
            this.btnLast.ToolTip = "最后一页";
            this.btnLast.Click += new System.EventHandler(this.btnLast_ItemClicked);
            // 
            // btnNext
            // 
            this.btnNext.Enabled = false;
            this.btnNext.Image = global::Veltetra.ECard.Core.Properties.Resources.icon_page_next_16;
            this.btnNext.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnNext.Location = new System.Drawing.Point(449, 3);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(24, 24);
            this.btnNext.StyleController = this.layoutControl1;
            this.btnNext.TabIndex = 12;
            this.btnNext.ToolTip = "下一页";
            this.btnNext.Click += new System.EventHandler(this.btnNext_ItemClicked);
            // 
            // btnPrev
            // 
            this.btnPrev.Enabled = false;
            this.btnPrev.Image = global::Veltetra.ECard.Core.Properties.Resources.icon_page_prev_16;
            this.btnPrev.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnPrev.Location = new System.Drawing.Point(341, 3);
            this.btnPrev.Name = "btnPrev";
            this.btnPrev.Size = new System.Drawing.Size(24, 24);
            this.btnPrev.StyleController = this.layoutControl1;
            this.btnPrev.TabIndex = 11;
            this.btnPrev.ToolTip = "上一页";
            this.btnPrev.Click += new System.EventHandler(this.btnPrev_ItemClicked);
            // 
            // btnFirst
            // 
            this.btnFirst.Enabled = false;
            this.btnFirst.Image = global::Veltetra.ECard.Core.Properties.Resources.first1;
            this.btnFirst.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnFirst.Location = new System.Drawing.Point(313, 3);
            this.btnFirst.Name = "btnFirst";
            this.btnFirst.Size = new System.Drawing.Size(24, 24);
            this.btnFirst.StyleController = this.layoutControl1;
            this.btnFirst.TabIndex = 10;
            this.btnFirst.ToolTip = "第一页";
            this.btnFirst.Click += new System.EventHandler(this.btnFirst_ItemClicked);
            // 
            // txtPageGo
            // 
            this.txtPageGo.CausesValidation = false;
            this.txtPageGo.Location = new System.Drawing.Point(535, 5);
            this.txtPageGo.Name = "txtPageGo";
            this.txtPageGo.Properties.Mask.EditMask = "[1-9]{1}[0-9]{0,2}";
            this.txtPageGo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtPageGo.Size = new System.Drawing.Size(46, 20);
            this.txtPageGo.StyleController = this.layoutControl1;
            this.txtPageGo.TabIndex = 9;
            // 
            // txtPageCur
            // 
            this.txtPageCur.CausesValidation = false;
            this.txtPageCur.Enabled = false;
            this.txtPageCur.Location = new System.Drawing.Point(369, 5);
            this.txtPageCur.Name = "txtPageCur";
            this.txtPageCur.Size = new System.Drawing.Size(46, 20);
            this.txtPageCur.StyleController = this.layoutControl1;
            this.txtPageCur.TabIndex = 8;
            // 
            // cbPageItems
            // 
            this.cbPageItems.CausesValidation = false;
            this.cbPageItems.EditValue = "10";
            this.cbPageItems.Enabled = false;
            this.cbPageItems.Location = new System.Drawing.Point(218, 5);
            this.cbPageItems.Name = "cbPageItems";
            this.cbPageItems.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbPageItems.Properties.Items.AddRange(new object[] {
            "10",
            "20",
            "50",
            "100"});
            this.cbPageItems.Size = new System.Drawing.Size(46, 20);
            this.cbPageItems.StyleController = this.layoutControl1;
            this.cbPageItems.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.simpleLabelItem2,
            this.layoutControlItem1,
            this.simpleLabelItem3,
            this.txtPageCurContainer,
            this.lblPageCount,
            this.simpleLabelItem7,
            this.layoutControlItem6,
            this.simpleLabelItem8,
            this.emptySpaceItem1,
            this.lytFirst,
            this.lytPrev,
            this.lytNext,
            this.lytLast,
            this.lytGo,
            this.emptySpaceItem2,
            this.lblSummaryInfo});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlGroup1.Size = new System.Drawing.Size(724, 33);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // simpleLabelItem2
            // 
            this.simpleLabelItem2.AllowHotTrack = false;
            this.simpleLabelItem2.CustomizationFormText = "每页";
            this.simpleLabelItem2.Location = new System.Drawing.Point(180, 0);
            this.simpleLabelItem2.MaxSize = new System.Drawing.Size(35, 18);
            this.simpleLabelItem2.MinSize = new System.Drawing.Size(35, 18);
            this.simpleLabelItem2.Name = "simpleLabelItem2";
            this.simpleLabelItem2.Size = new System.Drawing.Size(35, 28);
            this.simpleLabelItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.simpleLabelItem2.Text = "每页";
            this.simpleLabelItem2.TextSize = new System.Drawing.Size(36, 14);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.cbPageItems;
            this.layoutControlItem1.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem1.Location = new System.Drawing.Point(215, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(50, 28);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(50, 28);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 4, 0);
            this.layoutControlItem1.Size = new System.Drawing.Size(50, 28);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // simpleLabelItem3
            // 
            this.simpleLabelItem3.AllowHotTrack = false;
            this.simpleLabelItem3.CustomizationFormText = "条记录";
            this.simpleLabelItem3.Location = new System.Drawing.Point(265, 0);
            this.simpleLabelItem3.MaxSize = new System.Drawing.Size(45, 18);
            this.simpleLabelItem3.MinSize = new System.Drawing.Size(45, 18);
            this.simpleLabelItem3.Name = "simpleLabelItem3";
            this.simpleLabelItem3.Size = new System.Drawing.Size(45, 28);
            this.simpleLabelItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.simpleLabelItem3.Text = "条记录";
            this.simpleLabelItem3.TextSize = new System.Drawing.Size(36, 14);
            // 
            // txtPageCurContainer
            // 
            this.txtPageCurContainer.Control = this.txtPageCur;
            this.txtPageCurContainer.CustomizationFormText = "txtPageCurContainer";
            this.txtPageCurContainer.Location = new System.Drawing.Point(366, 0);
            this.txtPageCurContainer.MaxSize = new System.Drawing.Size(50, 28);
            this.txtPageCurContainer.MinSize = new System.Drawing.Size(50, 28);
            this.txtPageCurContainer.Name = "txtPageCurContainer";
            this.txtPageCurContainer.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 4, 0);
            this.txtPageCurContainer.Size = new System.Drawing.Size(50, 28);
            this.txtPageCurContainer.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.txtPageCurContainer.Text = "txtPageCurContainer";
            this.txtPageCurContainer.TextSize = new System.Drawing.Size(0, 0);
            this.txtPageCurContainer.TextToControlDistance = 0;
            this.txtPageCurContainer.TextVisible = false;
            // 
            // lblPageCount
            // 
            this.lblPageCount.AllowHotTrack = false;
            this.lblPageCount.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lblPageCount.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblPageCount.CustomizationFormText = "/{0}";
            this.lblPageCount.Location = new System.Drawing.Point(416, 0);
            this.lblPageCount.MaxSize = new System.Drawing.Size(30, 18);
            this.lblPageCount.MinSize = new System.Drawing.Size(30, 18);
            this.lblPageCount.Name = "lblPageCount";
            this.lblPageCount.Size = new System.Drawing.Size(30, 28);
            this.lblPageCount.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lblPageCount.Text = "/{0}";
            this.lblPageCount.TextSize = new System.Drawing.Size(36, 14);
            // 
            // simpleLabelItem7
            // 
            this.simpleLabelItem7.AllowHotTrack = false;
            this.simpleLabelItem7.AppearanceItemCaption.Options.UseTextOptions = true;
            this.simpleLabelItem7.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.simpleLabelItem7.CustomizationFormText = "第";
            this.simpleLabelItem7.Location = new System.Drawing.Point(502, 0);
            this.simpleLabelItem7.MaxSize = new System.Drawing.Size(30, 18);
            this.simpleLabelItem7.MinSize = new System.Drawing.Size(30, 18);
            this.simpleLabelItem7.Name = "simpleLabelItem7";
            this.simpleLabelItem7.Size = new System.Drawing.Size(30, 28);
            this.simpleLabelItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.simpleLabelItem7.Text = "第";
            this.simpleLabelItem7.TextSize = new System.Drawing.Size(36, 14);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.txtPageGo;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem6.Location = new System.Drawing.Point(532, 0);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(50, 28);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(50, 28);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 4, 0);
            this.layoutControlItem6.Size = new System.Drawing.Size(50, 28);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.Text = "layoutControlItem6";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextToControlDistance = 0;
            this.layoutControlItem6.TextVisible = false;
            // 
            // simpleLabelItem8
            // 
            this.simpleLabelItem8.AllowHotTrack = false;
            this.simpleLabelItem8.AppearanceItemCaption.Options.UseTextOptions = true;
            this.simpleLabelItem8.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.simpleLabelItem8.CustomizationFormText = "页";
            this.simpleLabelItem8.Location = new System.Drawing.Point(582, 0);
            this.simpleLabelItem8.MaxSize = new System.Drawing.Size(30, 18);
            this.simpleLabelItem8.MinSize = new System.Drawing.Size(30, 18);
            this.simpleLabelItem8.Name = "simpleLabelItem8";
            this.simpleLabelItem8.Size = new System.Drawing.Size(30, 28);
            this.simpleLabelItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.simpleLabelItem8.Text = "页";
            this.simpleLabelItem8.TextSize = new System.Drawing.Size(36, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(666, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(56, 28);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lytFirst
            // 
            this.lytFirst.Control = this.btnFirst;
            this.lytFirst.CustomizationFormText = "lytFirst";
            this.lytFirst.Location = new System.Drawing.Point(310, 0);
            this.lytFirst.MaxSize = new System.Drawing.Size(28, 28);
            this.lytFirst.MinSize = new System.Drawing.Size(28, 28);
            this.lytFirst.Name = "lytFirst";
            this.lytFirst.Size = new System.Drawing.Size(28, 28);
            this.lytFirst.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lytFirst.Text = "lytFirst";
            this.lytFirst.TextSize = new System.Drawing.Size(0, 0);
            this.lytFirst.TextToControlDistance = 0;
            this.lytFirst.TextVisible = false;
            // 
            // lytPrev
            // 
            this.lytPrev.Control = this.btnPrev;
            this.lytPrev.CustomizationFormText = "lytPrev";
            this.lytPrev.Location = new System.Drawing.Point(338, 0);
            this.lytPrev.MaxSize = new System.Drawing.Size(28, 28);
            this.lytPrev.MinSize = new System.Drawing.Size(28, 28);
            this.lytPrev.Name = "lytPrev";
            this.lytPrev.Size = new System.Drawing.Size(28, 28);
            this.lytPrev.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lytPrev.Text = "lytPrev";
            this.lytPrev.TextSize = new System.Drawing.Size(0, 0);
            this.lytPrev.TextToControlDistance = 0;
            this.lytPrev.TextVisible = false;
            // 
            // lytNext
            // 
            this.lytNext.Control = this.btnNext;
            this.lytNext.CustomizationFormText = "lytNext";
            this.lytNext.Location = new System.Drawing.Point(446, 0);
            this.lytNext.MaxSize = new System.Drawing.Size(28, 28);
            this.lytNext.MinSize = new System.Drawing.Size(28, 28);
            this.lytNext.Name = "lytNext";
            this.lytNext.Size = new System.Drawing.Size(28, 28);
            this.lytNext.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lytNext.Text = "lytNext";
            this.lytNext.TextSize = new System.Drawing.Size(0, 0);
            this.lytNext.TextToControlDistance = 0;
            this.lytNext.TextVisible = false;
            // 
            // lytLast
            // 
            this.lytLast.Control = this.btnLast;
            this.lytLast.CustomizationFormText = "lytLast";
            this.lytLast.Location = new System.Drawing.Point(474, 0);
            this.lytLast.MaxSize = new System.Drawing.Size(28, 28);
            this.lytLast.MinSize = new System.Drawing.Size(28, 28);
            this.lytLast.Name = "lytLast";
            this.lytLast.Size = new System.Drawing.Size(28, 28);
            this.lytLast.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lytLast.Text = "lytLast";
            this.lytLast.TextSize = new System.Drawing.Size(0, 0);
            this.lytLast.TextToControlDistance = 0;
            this.lytLast.TextVisible = false;
            // 
            // lytGo
            // 
            this.lytGo.Control = this.btnGoto;
            this.lytGo.CustomizationFormText = "lytGo";
            this.lytGo.Location = new System.Drawing.Point(612, 0);
            this.lytGo.MaxSize = new System.Drawing.Size(54, 28);
            this.lytGo.MinSize = new System.Drawing.Size(54, 28);
            this.lytGo.Name = "lytGo";
            this.lytGo.Size = new System.Drawing.Size(54, 28);
            this.lytGo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lytGo.Text = "lytGo";
            this.lytGo.TextSize = new System.Drawing.Size(0, 0);
            this.lytGo.TextToControlDistance = 0;
            this.lytGo.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 28);
            this.emptySpaceItem2.MaxSize = new System.Drawing.Size(0, 1);
            this.emptySpaceItem2.MinSize = new System.Drawing.Size(1, 1);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.emptySpaceItem2.Size = new System.Drawing.Size(722, 3);
            this.emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lblSummaryInfo
            // 
            this.lblSummaryInfo.AllowHotTrack = false;
            this.lblSummaryInfo.CustomizationFormText = " ";
            this.lblSummaryInfo.Location = new System.Drawing.Point(0, 0);
            this.lblSummaryInfo.MaxSize = new System.Drawing.Size(200, 18);
            this.lblSummaryInfo.MinSize = new System.Drawing.Size(180, 18);
            this.lblSummaryInfo.Name = "lblSummaryInfo";
            this.lblSummaryInfo.Size = new System.Drawing.Size(180, 28);
            this.lblSummaryInfo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lblSummaryInfo.Text = " ";
            this.lblSummaryInfo.TextSize = new System.Drawing.Size(36, 14);
            // 
            // Pager
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.layoutControl1);
            this.Name = "Pager";
            this.Size = new System.Drawing.Size(724, 33);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtPageGo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageCur.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPageItems.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageCurContainer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPageCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytFirst)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytPrev)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytNext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytLast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytGo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSummaryInfo)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
