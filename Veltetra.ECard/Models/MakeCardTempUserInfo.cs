/*
 * Temporary card holder details with a validity window that defaults to a seven-day span stored as
 * "yyyy-MM-dd HH:mm:ss" text.
 */
using System;

namespace Veltetra.ECard.Models
{
    /// <summary>
    /// 临时用的信息
    /// </summary>
    public class MakeCardTempUserInfo
    {
        /// <summary>
        /// 用户的姓名
        /// </summary>
        public string TUserName { get; set; }

        /// <summary>
        /// 用户的联系方式
        /// </summary>
        public string TPhoneNo { get; set; }

        /// <summary>
        /// 用户的身份证编号
        /// </summary>
        public string TIdentityNo { get; set; }
        /// <summary>
        /// 有效起始时间
        /// </summary>
        public string TBeginDate { get; set; }
        /// <summary>
        /// 有效截至时间
        /// </summary>
        public string TEndDate { get; set; }

        public MakeCardTempUserInfo()
        {
            TIdentityNo = string.Empty;
            TPhoneNo = string.Empty;
            TUserName = string.Empty;
            // Begin is midnight today while end keeps the current time: created at 14:30, begin
            // reads 00:00:00 today and end reads 14:30:00 seven days later.
            TBeginDate = DateTime.Now.Date.ToString("yyyy-MM-dd HH:mm:ss");
            TEndDate = DateTime.Now.AddDays(7).ToString("yyyy-MM-dd HH:mm:ss");
        }

        public static MakeCardTempUserInfo Empty { get; private set; }

        /// <summary>
        /// Empty is built once when the type is first used, so its dates stay fixed at that moment
        /// rather than following the current day.
        /// </summary>
        static MakeCardTempUserInfo()
        {
            Empty = new MakeCardTempUserInfo()
            {
                TIdentityNo = string.Empty,
                TPhoneNo = string.Empty,
                TUserName = string.Empty,
                TBeginDate = DateTime.Now.Date.ToString("yyyy-MM-dd HH:mm:ss"),
                TEndDate = DateTime.Now.AddDays(7).ToString("yyyy-MM-dd HH:mm:ss")
            };
        }
    }
}
