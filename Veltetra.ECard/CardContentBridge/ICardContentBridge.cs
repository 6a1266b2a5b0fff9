using Veltetra.ECard.Models;

namespace Veltetra.ECard.CardContentBridge
{
    /// <summary>
    /// 把制卡界面数据转换成要写入卡片的内容
    /// </summary>
    public interface ICardContentBridge
    {
        BaseCardContent CreateCardContent(CardAuthViewData viewData);
    }
}
