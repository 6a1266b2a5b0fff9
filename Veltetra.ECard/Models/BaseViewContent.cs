/*
 * Bundles one card's identifiers, raw old and new data buffers, binding, owner details and
 * authorized properties into a mutable object that is passed between operations. The constructor
 * gives non-null defaults to most reference fields, and Empty exposes a single shared default
 * instance.
 */
using System.Collections.Generic;
using Veltetra.ECard.Common;

namespace Veltetra.ECard.Models
{
    /// <summary>
    /// 通用制卡和黑白灰名单使用的上下文
    /// </summary>
    public class BaseViewContent
    {
        public string CardId { get; set; }

        public string CardBarNo { get; set; }

        public int CardType { get; set; }

        public string VillageId { get; set; }

        public byte[] OldData { get; set; }

        public byte[] NewData { get; set; }

        public string CardTypeName { get; set; }
        public string AuthLockIds { get; set; }


        public int State { get; set; }
        public int CardState { get; set; }
        public BindType BindType { get; set; }

        /// <summary>
        /// 卡片对应的权限门禁
        /// </summary>
        public List<MakeCardPropertyData> PropertyDatas { get; set; }

        public string OperatorId { get; set; }
        public string CardOwnerId { get; set; }
        public int ResidentUserCode { get; set; }
        public MakeCardTempUserInfo TempUser { get; set; }
        public ResidentData ResidentUser { get; set; }

        public string AuthStart { get; set; }

        public string AuthEnd { get; set; }

        /// <summary>
        /// Strings, the property list, the temp user and both byte arrays get non-null defaults so
        /// callers can read them without null checks. ResidentUser, AuthStart, AuthEnd,
        /// AuthLockIds, CardTypeName and OperatorId stay null, and the numeric and enum fields stay
        /// at zero.
        /// </summary>
        public BaseViewContent()
        {
            CardId = "";
            VillageId = "";
            CardType = 0;
            CardOwnerId = "";
            CardBarNo = "A";
            IsEmpty = false;
            PropertyDatas = new List<MakeCardPropertyData>();
            TempUser = new MakeCardTempUserInfo();
            OldData = new byte[0];
            NewData = new byte[0];
        }

        public bool IsEmpty { get; set; }
        
        
        /// <summary>
        /// Every caller of Empty receives this same instance, so a property set on it is seen by
        /// all callers, and comparing a value against Empty compares references.
        /// </summary>
        private static BaseViewContent _empty = new BaseViewContent();
        public static BaseViewContent Empty
        {
            get
            {
                return _empty;
            }
        }
    }
}
