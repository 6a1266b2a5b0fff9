using System;

namespace Veltetra.ECard.Models
{
    /// <summary>
    /// 制卡验证失败
    /// </summary>
    public enum ValidateErrorCode
    {
        /// <summary>
        /// 该卡片已经挂失
        /// </summary>
        LossCard = 0,
        /// <summary>
        /// 启动方警告 
        /// </summary>
        DataConflict = 1,
        /// <summary>
        /// 获取卡片的授权信息失败 
        /// /验证卡片的授权的结果：获取验证卡片卡片授权信息数据失败/数据库存储没有读取到授权信息
        /// </summary>
        GetAuthDataFailed = 2,
        /// <summary>
        /// 卡片信息不属于该小区
        /// </summary>
        NotMyVillage = 3,
        /// <summary>
        /// 制卡员卡
        /// </summary>
        InstallerCard = 4,
        /// <summary>
        /// 类型不匹配
        /// </summary>
        FaultBindType = 5,
        /// <summary>
        /// 卡片信息通过验证
        /// </summary>
        Passed = 6,

        // 005 模块中的其他名称（同值）
        IsLossed = LossCard, IsCardLost = LossCard,
        IsHasCard = DataConflict, CardIdNotConsistent = DataConflict,
        InvalidReadCard = GetAuthDataFailed, CardNetWorkError = GetAuthDataFailed,
        NotCurrentVillageCard = NotMyVillage, NotSameOrg = NotMyVillage,
        TechnicianCard = InstallerCard,
        InvalidCard = FaultBindType, InvalidCardRoleType = FaultBindType,
        ValidateOk = Passed,
        /// <summary>
        /// 验证未完成（初始值）
        /// </summary>
        ValidateFailed = 7,
        /// <summary>
        /// 已有绑定记录
        /// </summary>
        ExistBindingRecord = 8
    }

    /// <summary>
    /// 卡片的操作类型
    /// </summary>
    public enum CardOperationType
    {
        /// <summary>
        /// 制卡
        /// </summary>
        Make,
        /// <summary>
        /// 更改卡片授权
        /// </summary>
        ChangeCardAuth,
        /// <summary>
        /// 销毁卡片
        /// </summary>
        DestoryCard,
        /// <summary>
        /// 卡片挂失
        /// </summary>
        ReportLoss
    }

    public enum BindType
    {
        /// <summary>
        /// 无
        /// </summary>
        UnKnown = 0,
        /// <summary>
        /// 制卡员卡
        /// </summary>
        InstallerCard = 1001,
        /// <summary>
        /// 住户卡
        /// </summary>
        ResidentCard = 1002,
        /// <summary>
        /// 管理员卡
        /// </summary>
        AdminCard = 1003,
        /// <summary>
        /// 临时授权卡
        /// </summary>
        TempCard = 1004,

        // 卡内容层（003）用的同义名称
        Install = InstallerCard, GP1000 = InstallerCard, F_Lock = InstallerCard,
        Resident = ResidentCard, R_Lock = ResidentCard,
        Admin = AdminCard, Admin_Lock = AdminCard,
        Temp = TempCard, T_Lock = TempCard,

        // 数据层（002/004）用的同义名称
        Person = ResidentCard, TmpPass = AdminCard, PersonWithTemp = TempCard, StrangerCard = TempCard,

        // 005 模块中的其他名称（同值）：住户/员工卡、管理卡、临时卡
        House = ResidentCard, TenantCard = ResidentCard, BindingUnit = ResidentCard, UserCard = ResidentCard,
        特管 = ResidentCard, Phone = ResidentCard, VillageUser = ResidentCard, BindRoom = ResidentCard,
        BindingLock = AdminCard, 超级管理员卡 = AdminCard, BackCard = AdminCard, 自助账户绑卡 = AdminCard, BindProject = AdminCard,
        Temporary = TempCard, 临时管理员卡 = TempCard, UnBackCard = TempCard, 社保卡账户绑卡 = TempCard, 卡账户B码 = TempCard, BindBuilding = TempCard,
        /// <summary>
        /// 业主卡（不校验小区，只看授权状态）
        /// </summary>
        OwnerCard = 1005,
    }
    /// <summary>
    /// 卡片的类型
    /// </summary>
    public enum CardType
    {
        /// <summary>
        /// 未知类型
        /// </summary>
        UnKnow = 0,
        /// <summary>
        /// 1K卡 Mifare S50 1kb
        /// </summary>
        Mifare = 1,
        /// <summary>
        /// ISO14443A_Type4
        /// </summary>
        ISO14443A_Type4 = 2,
        /// <summary>
        /// ISO15693A
        /// </summary>
        ISO15693A = 3,
        /// <summary>
        /// ISO14443B
        /// </summary>
        ISO14443B = 4,
        /// <summary>
        /// 3K卡 Mifare S70 3kb
        /// </summary>
        S70 = 5,
        /// <summary>
        /// 手机NFC
        /// </summary>
        MobileNFC = 6,
        /// <summary>
        /// CPUCar卡 PHEIDA标准
        /// </summary>
        CPU = 7,

        // 005 模块中的其他名称（同值）
        Unknow = UnKnow, Unknown = UnKnow, 未知卡 = UnKnow, iv = UnKnow,
        CPUCard = CPU,

        // 读卡器返回的卡类型（同义名称）
        IC_UNKNOWN = UnKnow, IC_MIFARE_STANDARD_1k = Mifare, IC_SHANGHAITONG_DESFIRE = ISO14443A_Type4,
        IC_MIFARE_STANDARD_4k = S70, IC_CPUUID_SHANGHAITONG = CPU,
    }
    /// <summary>
    /// 授权方式
    /// </summary>
    public enum AuthTimeType
    {
        /// <summary>
        /// 无时间限制
        /// </summary>
        Forever = 0,
        /// <summary>
        /// TimeSpan
        /// </summary>
        TimeSpan = 1,

        // 005 模块中的其他名称（同值）
        PERMANENT = Forever, TIME_LIMIT = TimeSpan
    }

    /// <summary>
    /// 读写器的类型
    /// </summary>
    public enum CardReaderMode
    {
        /// <summary>
        /// 通用Mfcs50 类型
        /// </summary>
        Nfc = 0,
        /// <summary>
        /// 标准的Mifare Mfcs50 1Kb
        /// </summary>
        NfcM1 = 1,
        /// <summary>
        /// 标准的Mifare TypeB
        /// </summary>
        NfcM1TypeB = 2
    }

    /// <summary>
    /// 读写器的回调驱动
    /// </summary>
    public enum CardReaderDriverType
    {
        /// <summary>
        /// 未知类型
        /// </summary>
        Unknown = 0,
        /// <summary>
        /// SerialPortReader 类型
        /// </summary>
        /// <remarks>
        /// 针对普通的 PC 端使用串口方式连接 NFC 读卡器
        /// </remarks>
        SerialPortReader = 1,

        /// <summary>
        /// UVC 类型
        /// </summary>
        /// <remarks>
        /// 针对 androd 端使用网络方式连接 NFC 读卡器     
        /// </remarks>
        UVC = 2,

        /// <summary>
        /// FM SO通过HID方式连接
        /// </summary>
        FM = 3,

        // 005 模块中的其他名称（同值）
        SerialComPort = SerialPortReader, RawHid = FM,

        // 读卡器层（003）用的同义名称：串口读卡器、免驱（USB HID）读卡器
        Normal = SerialPortReader, Serial = SerialPortReader, JCF13_PLUS = SerialPortReader,
        FeiMa = FM, UCMC = FM
    }
}
