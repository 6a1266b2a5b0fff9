/*
 * Chooses the card content class for a BindType. VeltetraCardProtocol calls this in its
 * constructor, and every call returns a new object, so protocols never share content state.
 */
using Veltetra.ECard.Models;

namespace Veltetra.ECard.HAL
{
    /// <summary>
    /// 数据集合生成
    /// </summary>
    public class DataProtocolCreator
    {
        /// <summary>
        /// Returns null for any type not listed. VeltetraCardProtocol then falls back to a
        /// BaseCardContent.
        /// </summary>
        public static BaseCardContent Create(BindType cardType)
        {
            BaseCardContent content = null;
            switch (cardType)
            {
                // Only these four bind types have a dedicated content class.
                case BindType.Install:
                    content = new InstallCardContent();
                    break;
                case BindType.Resident:
                    content = new ResidentCardContent();
                    break;
                case BindType.Admin:
                    content = new AdminCardContent();
                    break;
                case BindType.Temp:
                    content = new TempCardContent();
                    break;
                default:
                    break;
            }
            return content;
        }
    }
}
