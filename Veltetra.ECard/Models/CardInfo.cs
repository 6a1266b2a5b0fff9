using System;

namespace Veltetra.ECard.Models
{
    /// <summary>
    /// 初始化读卡器后返回的卡片信息
    /// </summary>
    public class CardInfo
    {
        /// <summary>
        /// 卡ID
        /// </summary>
        public string CardId { get; set; }

        /// <summary>
        /// No parameterless constructor exists, so every instance comes from the reader values
        /// passed to the constructor below.
        /// </summary>
        private bool _IsEmptyCard = false;

        /// <summary>
        /// 是否为空卡
        /// </summary>
        public bool IsEmptyCard
        {
            get { return _IsEmptyCard; }
            set { _IsEmptyCard = value; }
        }
        /// <summary>
        /// 授权卡ID（条码号）
        /// </summary>
        public string CardBarCode { get; set; }
        /// <summary>
        /// 卡片类型
        /// </summary>
        public CardType CardType { get; set; }

        /// <summary>
        /// 卡片类型名称
        /// </summary>
        public string CardTypeName
        {
            get;
            set;
        }

        /// <summary>
        /// 读写卡器返回的卡片信息
        /// </summary>
        /// <param name="cardId"></param>
        /// <param name="isEmpty"></param>
        /// <param name="type"></param>
        /// <param name="typeName"></param>
        public CardInfo(string cardId, bool isEmpty, CardType type,string typeName)
        {
            this.CardId = cardId;
            this.IsEmptyCard = isEmpty;
            this.CardType = type;
            this.CardTypeName = typeName;
            // CardBarCode starts as String.Empty, so it is never null right after construction.
            CardBarCode = String.Empty;
        }
    }
}
