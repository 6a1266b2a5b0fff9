/*
 * Base model for a card, holding its id, blank-card flag, type, type name and barcode. Its virtual
 * Parse, Write and Clear hooks do nothing here, so a subclass overrides only the ones it needs.
 */
using Veltetra.ECard.Models;
namespace Veltetra.ECard.Modules.MakeCard
{
    public class BaseCard
    {
        /// <summary>
        /// 卡片ID
        /// </summary>
        public string CardId { get; set; }
        /// <summary>
        /// 是否是空白卡
        /// </summary>
        public bool IsEmptyCard { get; set; }
        /// <summary>
        /// 卡条码
        /// </summary>
        public string CardBarCode { get; set; }
        /// <summary>
        /// 卡类型
        /// </summary>
        public CardType CardType { get; set; }
        /// <summary>
        /// 卡类型名称
        /// </summary>
        public string CardTypeName { get; set; }

        /// <summary>
        /// Protected, so only subclasses can create a card. The barcode is not a parameter and
        /// starts as an empty string rather than null.
        /// </summary>
        protected BaseCard(string cardId,bool isEmpty,CardType type,string typeName)
        {
            this.CardId = cardId;
            this.IsEmptyCard = isEmpty;
            this.CardType = type;
            this.CardTypeName = typeName;
            this.CardBarCode = string.Empty;
        }

        public virtual void Parse(byte[] data)
        {

        }

        public virtual void Write(byte[] data)
        {
        }

        public virtual void Clear()
        {

        }
    }
}
