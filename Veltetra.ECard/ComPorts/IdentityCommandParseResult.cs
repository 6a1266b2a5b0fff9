using ICSharpCode.SharpZipLib.Zip;
using System;
using System.IO.Ports;
using Veltetra.ECard.Helpers;
using Veltetra.ECard.Models;
using Veltetra.ECard.ComPorts;

namespace Veltetra.ECard.ComPorts
{
	/// <summary>
	/// 身份证模块命令操作返回的结果包装类
	/// </summary>
	public class IdentityCommandParseResult
    {
        /// <summary>
        /// 身份证读卡器
        /// </summary>
        public IdentityReader IdentityReader { get; set; }
        
        /// <summary>
		/// 读写卡器的读卡卡片内容
		/// 
		/// 读卡包含有效数据<param/>
		/// 
		/// 1. 上传的数据需要去掉SerialCommandHostProtocol.CmdHeader的5个字节<br/>
		/// 2. CardContent前面还包含有4个字节的信息<br/>
		/// 3. 读卡时服务器下发结果中包含的数据【128位的卡片内容】
		/// <code>
		/// |包头|PackageLength|Result|AppAddr|Data|CheckCode|包尾|
		/// |2AH, AAH, DAH, 11H|4BYTE|4BYTE|4BYTE|128BYTE|4BYTE|2BYTE|
		/// |A0H, CARDID=14BYTE,00H,00H,00H,00H,SENID=6BYTE,CardType=UInt32|
		/// </code>
		/// 请参考文档：读写器与IC卡通讯协议V1.0.0.7<br/>
		/// </summary>
		public byte[] CardContent { get; set; }

        /// <summary>
        /// 读卡器返回的卡片信息
        /// </summary>
        public CardIdentityInfo IdentityInfo { get; set; }

        public String Message { get; set; }

        /// <summary>
        /// 当前是否是成功的命令
        /// </summary>
        public bool IsSuccess { get; set; } = false;

        public SerialCommandResultType SerialCommandResultType { get; set; }
        
        /// <summary>
        /// Protected, so instances come only from derived types. The array is stored by reference,
        /// so later changes to it show here. IsSuccess starts false, and Message, IdentityInfo and
        /// the result type stay unset until the creator fills them.
        /// </summary>
        protected IdentityCommandParseResult(IdentityReader reader, byte[] cardContent)
        {
            IdentityReader = reader;
            CardContent = cardContent;
        }
    }
}
