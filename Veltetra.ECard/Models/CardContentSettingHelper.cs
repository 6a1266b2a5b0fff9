/*
 * Merges setting flags into a card setting byte by bitwise OR, so bits already set in setting stay
 * set and no call clears a bit.
 */
namespace Veltetra.ECard.Models
{
    /// <summary>
    /// 卡片授权设置字节：各 Setting 枚举是该字节中的位，按位或合入
    /// </summary>
    public static class CardContentSettingHelper
    {
        public static byte Apply(byte setting, SettingSpecialCard specialCard)
        {
            return (byte)(setting | (byte)specialCard);
        }

        public static byte Apply(byte setting, SettingUseState useState, SettingCardType cardType, SettingOpenDoorMode openDoorMode, SettingMultiDoors multiDoors, SettingSpecialCard specialCard)
        {
            return (byte)(setting | (byte)useState | (byte)cardType | (byte)openDoorMode | (byte)multiDoors | (byte)specialCard);
        }
    }
}
