/*
 * Maps card type enum values to Chinese display names through a static dictionary that the static
 * constructor fills once.
 */
using System.Collections.Generic;

namespace Veltetra.ECard.Models
{
    public class CardTypeNameMap
    {
        private static Dictionary<CardType, string> _cardTypeNames;

        /// <summary>
        /// Runs once before the first use of the class. Dictionary.Add throws on a repeated key, so
        /// each CardType may appear only once in this list.
        /// </summary>
        static CardTypeNameMap()
        {
            _cardTypeNames = new Dictionary<CardType, string>();
            _cardTypeNames.Add(CardType.UnKnow, "未知卡");
            _cardTypeNames.Add(CardType.Mifare, "M1卡");
            _cardTypeNames.Add(CardType.ISO14443A_Type4, "Type4");
            _cardTypeNames.Add(CardType.ISO15693A, "NFC卡");
            _cardTypeNames.Add(CardType.ISO14443B, "身份证");
            _cardTypeNames.Add(CardType.S70, "S70");
            _cardTypeNames.Add(CardType.MobileNFC, "手机NFC");
            _cardTypeNames.Add(CardType.CPU, "CPU卡");
        }

        public static string GetCardTypeName(CardType type)
        {
            // A type missing from the table falls back to the same text as UnKnow, so an unmapped
            // type cannot be told apart from UnKnow by its name.
            if (_cardTypeNames.ContainsKey(type))
            {
                return _cardTypeNames[type];
            }
            return "未知卡";
        }
    }
}
