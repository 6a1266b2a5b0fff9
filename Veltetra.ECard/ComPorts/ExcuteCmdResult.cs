/*
 * Describes the outcome of sending one command to a reader: a success flag, a message, a byte
 * count, the raw response and an error category. SerialPortCommandExcutor.Send returns either a
 * fresh instance from Create or one of three shared failure instances.
 * SerialCommandParseResult.Create then turns that outcome into the result the business logic uses.
 * The shared instances are built once in the static constructor and handed out by reference.
 */
namespace Veltetra.ECard.ComPorts
{
    /// <summary>
    /// 命令执行的结果
    /// </summary>
    public class ExcuteCmdResult
    {
        /// <summary>
        /// 命令执行是否成功
        /// </summary>
        public bool IsSuccess { get; set; }

        /// <summary>
        /// 命令执行消息
        /// </summary>
        public string Message { get; set; }

        /// <summary>
        /// Byte count reported with Response; Send sets it to the count that SerialPort.Read
        /// returned, taken before the array is passed through CardReadWriteHelper.ReplaceOutput.
        /// </summary>
        public int DataLength { get; set; }
        /// <summary>
        /// 命令执行结果数据
        /// </summary>
        public byte[] Response { get; set; }

        /// <summary>
        /// 错误类型
        /// </summary>
        public ErrorType ErrorType { get; set; }

        public ExcuteCmdResult()
        {
            DataLength = 0;
            ErrorType = ErrorType.None;
            Response = null;
        }

        /// <summary>
        /// Backing fields for the shared failure results. Each getter returns the same object every
        /// time, so a property changed on one of them is seen by every later caller.
        /// </summary>
        private static ExcuteCmdResult _NoCardReader;
        private static ExcuteCmdResult _NoResponse;
        private static ExcuteCmdResult _NotUsedCard;

        /// <summary>
        /// Builds a new instance on each call, unlike the shared failure results; errorType
        /// defaults to None, which is also the value Send passes on success.
        /// </summary>
        public static ExcuteCmdResult Create(bool success, string msg, int dataLength, byte[] rsponse, ErrorType errorType = ErrorType.None)
        {
            return new ExcuteCmdResult
                       {
                           IsSuccess = success,
                           Message = msg,
                           DataLength = dataLength,
                           Response = rsponse,
                           ErrorType = errorType
                       };
        }

        /// <summary>
        /// 设备不存在
        /// </summary>
        public static ExcuteCmdResult NoCardReader
        {
            get { return _NoCardReader; }
        }

        /// <summary>
        /// 设备没有返回数据
        /// </summary>
        public static ExcuteCmdResult NoResponse
        {
            get { return _NoResponse; }
        }

        /// <summary>
        /// 新卡
        /// </summary>
        public static ExcuteCmdResult NotUsedCard
        {
            get { return _NotUsedCard; }
        }

        static ExcuteCmdResult()
        {
            _NoCardReader = new ExcuteCmdResult
                                {
                                    IsSuccess = false,
                                    Message = "读卡器不存在或者被占用",
                                    Response = null,
                                    DataLength = 0,
                                    ErrorType = ErrorType.NoCardReader
                                };
            _NoResponse = new ExcuteCmdResult
                              {
                                  IsSuccess = false,
                                  Message = "读卡器没有返回数据",
                                  Response = null,
                                  DataLength = 0,
                                  ErrorType = ErrorType.NoResponse
                              };
            _NotUsedCard = new ExcuteCmdResult
                               {
                                   IsSuccess = false,
                                   Message = "全新卡【1.3版本的读卡器】",
                                   Response = null,
                                   DataLength = 0,
                                   ErrorType = ErrorType.NotUsedCard
                               };
        }
    }
}
