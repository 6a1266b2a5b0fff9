/*
 * Turns a parsed reader command result into a CardInfo, or null when the command failed or carried
 * neither card data nor an empty-card report.
 */
using System;

using Veltetra.ECard.Models;
using Veltetra.ECard.Helpers;
using Veltetra.ECard.ComPorts;

namespace Veltetra.ECard.Utilitiy
{
    /// <summary>
    /// 卡状态解析帮助类
    /// </summary>
    public class CardContentParser
    {
        /// <summary>
        /// 解析读卡器命令 - 读卡
        /// </summary>
        /// <param name="serialRslt">解析后的串口命令</param>
        /// <returns></returns>
        public static CardInfo Parse(SerialCommandParseResult serialRslt)
        {
            if (serialRslt == null || serialRslt.IsSuccess == false)
                return null;

            if (serialRslt.SerialCommandResultType == SerialCommandResultType.Data
                || serialRslt.SerialCommandResultType == SerialCommandResultType.EmptyCard)
            {
                // The card id bytes become a string with all spaces removed; the result type alone
                // sets the empty flag.
                String cardid = CardReadWriteHelper.ByteArrayToString(serialRslt.CardId).Replace(" ","");
                bool isEmpty = serialRslt.SerialCommandResultType == SerialCommandResultType.EmptyCard;
                CardInfo info = new CardInfo(cardid, isEmpty, serialRslt.CardType, serialRslt.CardTypeName);

                return info;
            }

            // Any other result type yields null, just as a failed command does.
            return null;
        }
    }
}
