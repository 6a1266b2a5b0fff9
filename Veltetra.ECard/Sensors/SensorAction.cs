/*
 * Names card reader operations (search, read, write, clear, test, connect, close) and marks an
 * operation's start or end.
 */
namespace Veltetra.ECard.Sensors
{
    /// <summary>
    /// 传感器操作（同义的名称取相同的值）
    /// </summary>
    public enum SensorAction
    {
        /// <summary>搜索读卡器</summary>
        Search = 0,
        /// <summary>
        /// FindCard equals Search, so the two cannot both be switch cases, and ToString may print
        /// either name.
        /// </summary>
        FindCard = Search,
        /// <summary>读卡</summary>
        Read = 1,
        ReadCard = Read,
        /// <summary>写卡</summary>
        Write = 2,
        WriteCard = Write,
        /// <summary>清卡</summary>
        Clear = 3,
        ClearCard = Clear,
        /// <summary>测试读卡器</summary>
        Test = 4,
        Connect = 5,
        Close = 6
    }

    /// <summary>
    /// 操作状态【开始或者结束】
    /// </summary>
    public enum ActionState
    {
        Begin = 0,
        End = 1
    }
}
