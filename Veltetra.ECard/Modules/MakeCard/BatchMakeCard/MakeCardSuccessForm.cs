/*
 * Tool window, kept off the taskbar, that shows a green success message; UpdateInfo replaces the
 * label text set by the designer.
 */
using DevExpress.XtraEditors;

namespace Veltetra.ECard.Modules.MakeCard.BatchMakeCard
{
    /// <summary>
    /// 制卡成功提示（由 BatchMakeCardMessageHelper 共用一个实例）
    /// </summary>
    public partial class MakeCardSuccessForm : XtraForm
    {
        public MakeCardSuccessForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 更新提示内容
        /// </summary>
        public void UpdateInfo(string info)
        {
            lblInfo.Text = info;
        }
    }
}
