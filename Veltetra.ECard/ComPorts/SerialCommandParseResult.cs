/*
 * Turns the low-level ExcuteCmdResult of one reader command into the result the rest of the
 * program uses. Create copies the success flag, message and length, and keeps the raw response as
 * CardContent. On success, CardReadWriteHelper parses the reply into a result type, and for
 * card-bearing types also into an id, a card type and a display name. On failure, the result type
 * is mapped from ErrorType. The constructor is protected, so outside subclasses Create is the only
 * way to build one.
 */
using Veltetra.ECard.Helpers;
using Veltetra.ECard.Models;

namespace Veltetra.ECard.ComPorts
{
    /// <summary>
    /// 命令解析结果类 这个类是商业逻辑中的读取结果核心类
    /// </summary>
    public class SerialCommandParseResult
    {
        /// <summary>
        /// 命令是否执行成功 
        /// </summary>
        public bool IsSuccess { get; set; }

        /// <summary>
        /// 执行命令的读卡设备 
        /// </summary>
        public ICardReader CardReader { get; set; }

        /// <summary>
        /// 命令返回的内容 
        /// </summary>
        public byte[] CardContent { get; set; }


        /// <summary>
        /// 卡片ID 
        /// </summary>
        public byte[] CardId { get; set; }


        /// <summary>
        /// 返回数据的卡片类型
        /// </summary>
        public CardType CardType { get; set; }

        /// <summary>
        /// 卡片类型名称
        /// </summary>
        public string CardTypeName { get; set; }

        /// <summary>
        /// 命令返回的数据长度 
        /// </summary>
        public int DataLength { get; set; }

        /// <summary>
        /// 文本信息提示 
        /// </summary>
        public string Message { get; set; }


        public SerialCommandResultType SerialCommandResultType
        {
            get;
            set;
        }

        /// <summary>
        /// 实例化读写结果
        /// </summary>
        /// <param name="reader">读卡设备</param>
        /// <param name="cardContent">卡片数据信息</param>
        protected SerialCommandParseResult(ICardReader reader, byte[] cardContent)
        {
            CardReader = reader;
            CardContent = cardContent;
        }

        /// <summary>
        /// 生成命令执行结果对象
        /// </summary>
        public static SerialCommandParseResult Create(ICardReader reader, ExcuteCmdResult cmdRslt)
        {
            // cmdRslt must not be null, because reading cmdRslt.Response would throw
            // NullReferenceException. The response array is stored by reference, not copied.
            SerialCommandParseResult rslt = new SerialCommandParseResult(reader, cmdRslt.Response);

            rslt.IsSuccess = cmdRslt.IsSuccess;
            rslt.Message = cmdRslt.Message;
            rslt.DataLength = cmdRslt.DataLength;
            //如果成功
            if (cmdRslt.IsSuccess)
            {
                byte[] data = cmdRslt.Response;
                //成功时可以解析出指令结构
                var cmdType = CardReadWriteHelper.ParseCmdResultType(data);
                rslt.SerialCommandResultType = cmdType;
                // Only these three reply kinds carry card identity. For any other successful type,
                // CardId and CardTypeName stay null and CardType keeps its default value.
                if (cmdType == SerialCommandResultType.Data
                    || cmdType == SerialCommandResultType.EmptyCard || cmdType == SerialCommandResultType.CardNo)
                {
                    rslt.CardId = CardReadWriteHelper.GetCardId(data);
                    CardType cardType = CardReadWriteHelper.ParseCmdResultCardType(data);
                    rslt.CardType = cardType;
                    rslt.CardTypeName = CardTypeNameMap.GetCardTypeName(cardType);
                }
            }
            else
            {
                //错误类型
                //1、 Com端口不存在或已被占用--------打开端口失败         提示：COM端口终端被占用或者连接未成功，请重新插拔设备
                //2、 打开端口成功，读取段口返回数据超时    提示：读卡器内无数据返回或返回数据异常，请重新刷一次读卡器内的卡片

                switch (cmdRslt.ErrorType)
                {
                    // Send reports a brand-new card with IsSuccess false, so that case arrives
                    // here as ErrorType.NotUsedCard instead of going through the success branch.
                    case ErrorType.NoCardReader:
                        rslt.SerialCommandResultType = SerialCommandResultType.NoCardReader;
                        break;
                    case ErrorType.NoResponse:
                        rslt.SerialCommandResultType = SerialCommandResultType.NoResponse;
                        break;
                    case ErrorType.Exception:
                        rslt.SerialCommandResultType = SerialCommandResultType.Exception;
                        break;
                    case ErrorType.NotUsedCard:
                        rslt.SerialCommandResultType = SerialCommandResultType.NotUsedCard;
                        break;
                    // ErrorType.None or any unlisted value leaves SerialCommandResultType at its
                    // enum default, while IsSuccess and Message still describe the failure.
                    default:
                        break;
                }
            }
            return rslt;
        }
    }

}
