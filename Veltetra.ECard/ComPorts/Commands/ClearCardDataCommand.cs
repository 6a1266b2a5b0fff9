/*
 * Builds a fixed command frame for clearing card data and sets a 500 ms Timeout; callers that
 * assign Timeout afterwards, as the reader's clear methods do, replace it.
 */
using Veltetra.ECard.HAL;

namespace Veltetra.ECard.ComPorts.Commands
{
    /// <summary>
    /// 清除卡数据。写卡器写扇区0数据块1的16个字节为0.
    /// </summary>
    public class ClearCardDataCommand : SerialCommand
    {
        /// <summary>
        /// 构造函数，对卡的每个数据块执行特定的密钥验证操作然后清空。清除的范围是除了块3、7....的扇区尾块外
        /// 的卡的全部内容，即数据块都会被清空，但密钥不会清空。清空数据块需要特定的密钥，比如写卡器的默认密钥
        /// 是0xFF,0xFF,0xFF,0xFF,0xFF,0xFF，如果验证密钥失败则清空会失败。
        /// 执行清空命令后读取卡的契约数据有可能成功也有可能失败，应该通过卡的扇区尾块来判断，如果卡片标识全为
        /// FF，则正常，。否则请确认密钥是否输入正确。
        /// </summary>
        public ClearCardDataCommand()
        {
            Command = new byte[] { 0x02, 0xA0, 0x02, 0X45, 0X01, 0x22, 0x8D };

            this.Timeout = 500;
        }
    }
}
