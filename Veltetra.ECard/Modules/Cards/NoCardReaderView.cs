using DevExpress.XtraEditors;

namespace Veltetra.ECard.Modules.Cards
{
    /// <summary>
    /// Shown while no card reader is connected, in place of the make-card form.
    /// </summary>
    public partial class NoCardReaderView : XtraUserControl
    {
        public NoCardReaderView()
        {
            InitializeComponent();
        }
    }
}
