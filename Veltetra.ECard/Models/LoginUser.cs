/*
 * Serializable record of the signed-in user: login type, admin flag, village code, credentials and
 * open-platform details, plus the projects the user may log into.
 */
using System;
using System.Collections.Generic;

namespace Veltetra.ECard.Models
{
    /// <summary>
    /// 用户Model
    /// </summary>
    [Serializable]
    public class LoginUser
    {
        /// <summary>
        /// 登录类型：0 or 1
        /// </summary>
        public int LoginType { get; set; }

        /// <summary>
        /// 是否超级管理员
        /// </summary>
        public bool IsSuperAdmin { get; set; }
        /// <summary>
        /// 当前登录用户的小区编码：
        /// 管理员：为空
        /// 物业：小区编码
        /// </summary>
        public int VillageCode { get; set; }
        public string UserId { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public bool RememberMe { get; set; }
        public DateTime LastLoginDate { get; set; }

        public bool IsOpenPlatform { get; set; }
        public string ParentOUserId { get; set; }
        public uint NfcSuperCode { get; set; }

        public List<OpenUserProjectInfo> VillageList { get; set; }

        /// <summary>
        /// Starts VillageList as an empty list so callers can add to it without a null check.
        /// </summary>
        public LoginUser()
        {
            VillageList = new List<OpenUserProjectInfo>();
        }
    }
}
