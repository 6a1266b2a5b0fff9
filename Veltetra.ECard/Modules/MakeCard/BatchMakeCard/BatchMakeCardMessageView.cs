/*
 * Shows the result of one card made during a batch: SetView fills the labels from a
 * BatchMessageInfo, with the status in green on success and red on failure, plus the user's name,
 * phone, house and work area.
 */
using System.Drawing;
using DevExpress.XtraEditors;
using Veltetra.ECard.App;
using Veltetra.ECard.Models;

namespace Veltetra.ECard.Modules.MakeCard.BatchMakeCard
{
    /// <summary>
    /// 批量制卡过程中显示每次制卡结果的提示窗口（非模态）
    /// </summary>
    public partial class BatchMakeCardMessageView : XtraForm
    {
        public BaseAppContext AppContext { get; set; }

        public BatchMakeCardMessageView(BaseAppContext appContext)
        {
            InitializeComponent();
            this.AppContext = appContext;
        }

        /// <summary>
        /// 显示一次制卡的结果及对应的用户
        /// </summary>
        public void SetView(BatchMessageInfo msg)
        {
            // A failure shows msg.Status when it is non-empty, otherwise a default text; a success
            // ignores Status.
            lblStatus.Text = msg.IsSuccess ? "制卡成功！" : (string.IsNullOrEmpty(msg.Status) ? "制卡失败！" : msg.Status);
            lblStatus.ForeColor = msg.IsSuccess ? Color.Green : Color.Red;
            lblUserName.Text = msg.UserName;
            lblPhone.Text = msg.Phone;
            lblHouse.Text = string.Format("{0} {1} {2}", msg.Building, msg.Floor, msg.House);
            lblLocks.Text = msg.WorkAreaName;
        }
    }
}
