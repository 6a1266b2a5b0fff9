/*
 * Collects what is shown after a card is made: card details, the resident or temporary owner, the
 * authorization window as DateTime values, authorized locks, bind type and floor groups.
 * TKFloorNums is computed from TKData on each read.
 */
using System;
using System.Collections.Generic;
using Veltetra.ECard.Common;

namespace Veltetra.ECard.Models
{
    /// <summary>
    /// 卡片制作后视图数据类型
    /// </summary>
    public class CardAuthViewData
    {
        /// <summary>
        /// 卡片详情
        /// </summary>
        public CardInfo CardInfo { get; set; }

        /// <summary>
        /// 卡片归属的用户信息
        /// </summary>
        public MakeCardUserInfo UserInfo { get; set; }
        /// <summary>
        /// 卡片归属的临时用户信息
        /// </summary>
        public MakeCardTempUserInfo TmpUserInfo { get; set; }


        public DateTime AuthStart { get; set; }
        public DateTime AuthEnd { get; set; }

        /// <summary>
        /// 卡片授权的门禁列表
        /// </summary>
        public MakeCardPropertyData[] AuthLocks { get; set; }

        /// <summary>
        /// 卡片绑定类型
        /// </summary>
        public BindType BindType { get; set; }

        /// <summary>
        /// 投控楼层组信息
        /// </summary>
        public List<NfcMakeCardFloorInfoView> TKData { get; set; }

        /// <summary>
        /// 返回授权楼层的楼层号数组
        /// </summary>
        public int[] TKFloorNums {
            get
            {
                // Takes each TKData entry's FloorCode in list order and keeps duplicates, e.g.
                // entries with codes 3, 5 and 5 give [3, 5, 5]. A null TKData gives an empty
                // array, not null, so callers can iterate without checking.
                List<int> nums=new List<int>();
                if (TKData != null)
                {
                    foreach (var item in TKData)
                    {
                        nums.Add(item.FloorCode);
                    }
                }
                else
                {
                    return nums.ToArray();
                }
                return nums.ToArray();
            }
        }

    }
}
