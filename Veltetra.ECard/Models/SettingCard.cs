namespace Veltetra.ECard.Models
{
    /// <summary>
    /// 卡片运行状态
    /// </summary>
    public enum SettingCardType:byte
    {
        /// <summary>
        /// 房东卡
        /// </summary>
        HosterCard = 0x00,
        /// <summary>
        /// 租客卡
        /// </summary>
        RentedCard = 0x04,
        /// <summary>
        /// 制卡员卡
        /// </summary>
        VillageCard = 0x08,
        /// <summary>
        /// 未知
        /// </summary>
        UnUsed = 0x0C,

        // 卡内容层（003）用的同义名称
        Resident = HosterCard, Monitor = VillageCard, InvalidCard = UnUsed
    }

    /// <summary>
    /// 卡片的使用的状态
    /// </summary>
    public enum SettingUseState:byte
    {
        /// <summary>
        /// 初次使用
        /// </summary>
        FirstUse = 0x00,
        /// <summary>
        /// 正常使用
        /// </summary>
        NormalUse = 0x01,
        /// <summary>
        /// 冻结
        /// </summary>
        Frezeed = 0x02,
        /// <summary>
        /// 未知
        /// </summary>
        UnUsed = 0x03,

        Normal = NormalUse, Active = NormalUse
    }

    /// <summary>
    /// 卡片是否是专用卡片
    /// </summary>
    public enum SettingSpecialCard:byte
    {
        /// <summary>
        /// 非专用卡
        /// </summary>
        Normal = 0x00,
        /// <summary>
        /// 专用卡
        /// </summary>
        SettingCard = 0x80,
        /// <summary>
        /// bug卡
        /// </summary>
        AdminCard = 0x81,

        None = Normal, NotSet = Normal, InstallCard = SettingCard
    }


    /// <summary>
    /// 卡片是否是单门卡片
    /// </summary>
    public enum SettingMultiDoors:byte
    {
        /// <summary>
        /// 单门卡片
        /// </summary>
        OnlyOneDoor=0x00,
        /// <summary>
        /// 双门卡片
        /// </summary>
        MultiDoor = 0x40,

        Standard = OnlyOneDoor, Fourth = MultiDoor,
    }

    /// <summary>
    /// 双门开门模式
    /// </summary>
    public enum SettingOpenDoorMode:byte
    {
        /// <summary>
        /// 双门开
        /// </summary>
        TwoDoor = 0x00,
        /// <summary>
        /// 开1门
        /// </summary>
        Door1 = 0x10,
        /// <summary>
        /// 开2门
        /// </summary>
        Door2 = 0x20,
        /// <summary>
        /// 未知
        /// </summary>
        UnUsed = 0x30,

        Normal = TwoDoor, Password = UnUsed
    }
}
