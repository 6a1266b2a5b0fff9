using System;

namespace Veltetra.ECard.Models
{
    /// <summary>
    /// One card read or write log entry. CardType is a string here, not the CardType enum, and
    /// VillageCode is a string too.
    /// </summary>
    public class CardRWRecord
    {
        public string CardNo { get; set; }
        public string CardType { get; set; }
        public string Operator { get; set; }
        public string HistoryData { get; set; }

        /// <summary>
        /// 操作类型
        /// </summary>
        public int OperationType { get; set; }
        /// <summary>
        /// 操作时间
        /// </summary>
        public DateTime OperationTime { get; set; }
        /// <summary>
        /// 操作结果 0失败 1成功
        /// </summary>
        public int Result { get; set; }

        /// <summary>
        /// 持卡人
        /// </summary>
        public string CardHoster { get; set; }
        /// <summary>
        /// 制卡小区
        /// </summary>
        public string VillageCode { get; set; }
    }
}
