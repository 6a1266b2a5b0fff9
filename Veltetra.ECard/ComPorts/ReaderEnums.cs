namespace Veltetra.ECard.ComPorts
{
    /// <summary>
    /// 串口命令类型
    /// </summary>
    public enum SerialCommandType
    {
        TestCardReader,
        ReadCardNo,
        ReadCardData,
        ReadCardReaderVersion,
        WriteCardData,
        ClearCardData,
        Beep,
        SetReadMode
    }

    /// <summary>
    /// 读卡器返回结果的类型（别名与同义的成员取相同的值）
    /// </summary>
    public enum SerialCommandResultType
    {
        UnKnown = 0,
        /// <summary>读卡失败（没有对应错误类型的失败保持默认值）</summary>
        读卡失败 = UnKnown,
        /// <summary>无法识别的卡</summary>
        NotValidCard = UnKnown,
        /// <summary>帧头、帧尾或长度不对</summary>
        ErrorData = 1,
        CrcFail = ErrorData,
        NoCard = 2,
        Success = 3,
        Failed = 4,
        /// <summary>只读到卡号</summary>
        CardNo = 5,
        ReadCardNo = CardNo,
        /// <summary>白卡（无数据）</summary>
        EmptyCard = 6,
        /// <summary>卡片内含有系统格式数据</summary>
        Data = 7,
        ValidCard = Data,
        NoCardReader = 8,
        NoResponse = 9,
        Exception = 10,
        /// <summary>全新卡【1.3版本的读卡器】</summary>
        NotUsedCard = 11,
        NewCard = NotUsedCard
    }

    /// <summary>
    /// 命令执行的错误类型
    /// </summary>
    public enum ErrorType
    {
        None = 0,
        NoCardReader,
        NoResponse,
        Exception,
        NotUsedCard
    }

    /// <summary>
    /// 读卡器工作状态。读卡器不设初值，所以 Idle 必须为 0
    /// </summary>
    public enum CardReaderWorkState
    {
        Idle = 0,
        Reading,
        Disposing
    }

    /// <summary>
    /// 读卡器连接状态
    /// </summary>
    public enum CardReaderConnectionState
    {
        Disconnected = 0,
        Connected
    }

    /// <summary>
    /// 飞模读卡器命令
    /// </summary>
    public enum FMCommandType
    {
        GetReaderId,
        GetReaderVersion,
        /// <summary>1 短响</summary>
        Beep1,
        /// <summary>3 短响</summary>
        Beep3,
        Beep_Once = Beep1,
        Beep_TwiceTimes = Beep3,
        Test,
        ReadCardId,
        ReadCardData,
        ClearCard,
        WriteDataToCard
    }

    /// <summary>
    /// UVC读卡器命令
    /// </summary>
    public enum UVCCommandType
    {
        Test,
        ReadCardData,
        Beep_Once,
        Beep_TwiceTimes,
        GetReaderVersion,
        ReadCardId,
        WriteDataToCard,
        ClearCard
    }
}
