/*
 * Parses identity text, split on CRLF, into name, sex, nation, birth, address and card-number
 * fields.
 */
using System;

namespace Veltetra.ECard.Models
{
    public class CardIdentityInfo
    {
        public string Name { get; set; }
        public string Sex { get; set; }
        public string Nation { get; set; }

        public int Age { get; set; }
        public String Birth { get; set; }
        public string Address { get; set; }
        public string CardNumber { get; set; }

        /// <summary>
        /// Returns null for null or whitespace input. Otherwise it needs at least six non-empty
        /// CRLF-separated lines in that fixed order. Empty lines are removed before indexing, fewer
        /// than six lines throws IndexOutOfRangeException, and lines separated only by LF are not
        /// split.
        /// </summary>
        public static CardIdentityInfo Parse(string identityContent)
        {
            if (string.IsNullOrWhiteSpace(identityContent))
            {
                return null;
            }
            string[] strS = identityContent.Split(new[] {"\r\n"}, StringSplitOptions.RemoveEmptyEntries);
            CardIdentityInfo info=new CardIdentityInfo
            {
                Name = strS[0],
                Sex = strS[1],
                Nation = strS[2],
                Birth = strS[3],
                Address = strS[4],
                CardNumber = strS[5]
            };
            return info;
        }
    }
}
