/*
 * Performs the three remote login checks through SystemProxy and keeps a per-account history on
 * disk for the login form. Each successful login writes a BinaryFormatter file named
 * "<account>.bin" below GetUserRootDir: village accounts go in a folder named by village code,
 * open-platform accounts in "open", and cpy accounts in "cpy". The Load*History methods read those
 * folders back into combo boxes and preselect the most recently written file. Each Try* method
 * shows a loading dialog around the remote call, builds a LoginUser from the dynamic response,
 * saves it and sets the context's CurUser before deciding the final result.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Security.Cryptography;
using System.Text;
using Veltetra.ECard.App;
using Veltetra.ECard.DataEnviroment.Requests;
using Veltetra.ECard.Helpers;
using Veltetra.ECard.Models;

namespace Veltetra.ECard.Modules.Login.Village
{
    /// <summary>
    /// Holds only the app context; login state goes into the context (CurUser, VillageInfo) or into
    /// files, so one instance can serve repeated logins.
    /// </summary>
    public class LoginViewModel
    {
        /// <summary>
        /// 登录类型映射表
        /// 
        Dictionary<string, int> _loginTypeMap;

        /// <summary>
        /// 主程序上下文对象
        /// 
        BaseAppContext _appContext = null;

        public bool LoginResult { get; set; }

        /// <summary>
        /// 构造函数
        /// 
        public LoginViewModel(BaseAppContext appContext)
        {
            _loginTypeMap = new Dictionary<string, int>() { { "安装工", 1 }, { "物业超级管理员", 2 }, { "物业管理员", 3 } };
            _appContext = appContext;
        }

        /// <summary>
        /// 加载历史登陆账号列表
        /// 
        public void LoadHistoryVillages(ComboBoxEdit villages, ComboBoxEdit account)
        {
            string userRoot = _appContext.GetUserRootDir();
            // On first run the missing root is created and the combos are left untouched, because
            // there is nothing to list yet.
            if (!Directory.Exists(userRoot))
            {
                Directory.CreateDirectory(userRoot);
                return;
            }
            // Both defaults start at 0, so if the village folders hold no files, the first village
            // and first account are still selected.
            int defVillageIndex = 0;
            int defAccountIndex = 0;
            // Selections are cleared before the scan and stay at -1 when no village folder exists.
            account.SelectedIndex = -1;
            villages.SelectedIndex = -1;
            string[] villageDirList = Directory.GetDirectories(userRoot);
            if (villageDirList.Length > 0)
            {
                // lastTime is shared across all village folders, so the result is the newest file
                // overall, not the newest per village.
                DateTime lastTime = DateTime.MinValue;
                int i = 0;
                ((CollectionBase)villages.Properties.Items).Clear();
                foreach (string vPath in villageDirList)
                {
                    var diritem = new DirectoryInfo(vPath);
                    var dirName = diritem.Name;
                    // "open" and "cpy" hold the other login kinds and are skipped; i counts only
                    // added villages, so it stays aligned with the combo's item indexes.
                    if (!dirName.Equals("open") && !dirName.Equals("cpy"))
                    {
                        i++;
                        string villageCode = Path.Combine(userRoot, vPath);
                        // Every file counts, not only "*.bin", matching how the form lists
                        // accounts for a village.
                        var userFileList = Directory.GetFiles(villageCode);
                        villages.Properties.Items.Add(dirName);
                        var j = 0;
                        foreach (string userFile in userFileList)
                        {
                            j++;
                            FileInfo fileInfo = new FileInfo(userFile);
                            // Example: folders 1001 (a.bin, b.bin) and 1002 (c.bin), with b.bin
                            // written last, give i=1 and j=2, so village index 0 and account index
                            // 1. j follows Directory.GetFiles order, the same order the form uses
                            // to fill the account list.
                            if (fileInfo.LastWriteTime > lastTime)
                            {
                                lastTime = fileInfo.LastWriteTime;
                                defVillageIndex = i - 1;
                                defAccountIndex = j - 1;
                            }
                        }
                    }
                }
            }
            if (((CollectionBase)villages.Properties.Items).Count > 0)
            {
                // The village index is set first, because the account list is filled per village
                // when the village selection changes; the account index refers to that refilled
                // list.
                villages.SelectedIndex = defVillageIndex;
                account.SelectedIndex = defAccountIndex;
            }
        }

        /// <summary>
        /// 保存登陆人员信息
        /// 
        private void Save(LoginUser user)
        {
            string userRoot = _appContext.GetUserRootDir();
            // TryLogin sets LoginType to 1 or 2, which places the file in the village-code
            // subfolder; a value of 0 would write it straight into the root.
            if (user.LoginType > 0)
            {
                userRoot = Path.Combine(userRoot, user.VillageCode.ToString());
            }
            string userFile = Path.Combine(userRoot, user.UserName + ".bin");
            if (!Directory.Exists(userRoot))
            {
                Directory.CreateDirectory(userRoot);
            }
            // FileMode.Create truncates an existing file, so logging in again with the same
            // account replaces its record.
            using (FileStream fsInfo = new FileStream(userFile, FileMode.Create, FileAccess.Write))
            {
                // The passed object's own Password is replaced by the Base64 DPAPI text before
                // serializing, so any caller still holding the object, such as CurUser in
                // TryLogin, sees that text afterwards. An empty password (remember off) is
                // protected as well.
                BinaryFormatter _formatter = new BinaryFormatter();//实例化Formatter
                                                                   //写入user对象
                // 密码只以当前系统用户的 DPAPI 保护形式写入文件
                user.Password = Convert.ToBase64String(ProtectedData.Protect(Encoding.UTF8.GetBytes(user.Password), null, DataProtectionScope.CurrentUser));
                _formatter.Serialize(fsInfo, user);
            }
        }

        /// <summary>
        /// 尝试登陆检查
        /// 
        public LoginResult TryLogin(XtraForm loginForm, int villageCode, string userName, string password, bool remember)
        {
            // result is assigned inside the callback that LoadingDialogAction runs; if it is still
            // null afterwards, the failure message becomes "网络无响应！".
            RequestResponse result = null;
            PopupWindowsHelper.LoadingDialogAction(loginForm, () =>
             {
                 result = _appContext.DataProxy.SystemProxy.ValidOldVillageLogin(villageCode, userName, password);
             }, "用户登陆", "正在验证用户信息...", false);
            if (result != null && result.IsSuccess)
            {
                // Fields come from the dynamic response: a null NfcSuperCode becomes 0, and a null
                // ParentOUserId becomes an empty string.
                var curUser = new LoginUser()
                {
                    LoginType = 1,
                    VillageCode = villageCode,
                    UserName = userName,
                    Password = password,
                    LastLoginDate = DateTime.Now,
                    RememberMe = remember,
                    UserId = (string)result.Data.Id,
                    IsSuperAdmin = (bool)result.Data.IsSuper,
                    IsOpenPlatform = false,
                    VillageList = null,
                    NfcSuperCode = (uint)(result.Data.NfcSuperCode ?? 0),
                    ParentOUserId = (result.Data.ParentOUserId ?? "").ToString(),
                };
                // The initial LoginType of 1 is overwritten here: 1 for a super administrator, 2
                // otherwise; either value makes Save use the village folder.
                if ((bool)result.Data.IsSuper)
                {
                    curUser.LoginType = 1;
                }
                else
                {
                    curUser.LoginType = 2;
                }
                // Without remember the password is blanked before saving, so FillPassword later
                // finds RememberMe false and shows an empty password box.
                if (!remember)
                {
                    curUser.Password = "";
                }
                // Saving happens before the village details are read, so the account is remembered
                // even if reading the details below fails.
                Save(curUser);
                // CurUser is set before the village info is parsed; on the failure return below it
                // stays set, and the form's btnLogin_Click clears it.
                _appContext.CurUser = curUser;
                try
                {
                    var village = new Veltetra.ECard.Models.Village()
                    {
                        Id = (string)result.Data.VillageInfo.Id,
                        Name = (string)result.Data.VillageInfo.Name,
                        Code = (int)result.Data.NFCVillageCode,
                    };

                    // A missing or mistyped VillageInfo field throws during these casts and ends
                    // in the catch below; LockData starts as an empty list.
                    _appContext.VillageInfo = new VillagePropertyData()
                    {
                        AreaId = (int)result.Data.VillageInfo.AreaId,
                        CityId = (int)result.Data.VillageInfo.CityId,
                        ProvinceId = (int)result.Data.VillageInfo.ProvinceId,
                        Type = Convert.ToInt32(result.Data.VillageInfo.Type),
                        Area = (string)result.Data.VillageInfo.Area,
                        City = (string)result.Data.VillageInfo.City,
                        Province = (string)result.Data.VillageInfo.Province,
                        VillageName = (string)result.Data.VillageInfo.Name,
                        VillageId = (string)result.Data.VillageInfo.Id,
                        VillageCode = (string)result.Data.VillageInfo.VillageCode,
                        MakeCardVillageCode = (uint)result.Data.NFCVillageCode,
                        Address = (string)result.Data.VillageInfo.Address,
                        PropertyName = (string)result.Data.VillageInfo.PropertyName,
                        PropertyPhonNum = (string)result.Data.VillageInfo.PropertyPhonNum,
                        LockData = new List<LockPropertyData>()
                    };
                }
                catch (Exception err)
                {
                    LogHelper.LogError(err);
                    // This path shows its own dialog, and the form adds none, because the village
                    // tab reads only IsSuccess.
                    PopupWindowsHelper.ShowMessageDialog(loginForm, "小区信息获取失败！", MessageTitle.Error);
                    return new LoginResult() { IsSuccess = false, Message = "小区信息获取失败！" };
                }
                return new LoginResult() { IsSuccess = true, Message = "登陆成功" };
            }
            // Reached when the request failed or returned nothing; the error dialog is shown here,
            // and the form does not read the returned Message.
            PopupWindowsHelper.ShowWebRequestErrorMessage(loginForm, result);
            return new LoginResult() { IsSuccess = false, Message = result != null ? result.Message : "网络无响应！" };
        }

        internal void LoadOpenHistoryVillages(ComboBoxEdit cbOpenNames)
        {
            // Open-platform accounts live in the "open" folder; a missing folder is created and
            // the combo is left as it is.
            string userRoot = Path.Combine(_appContext.GetUserRootDir(), "open");
            if (!Directory.Exists(userRoot))
            {
                Directory.CreateDirectory(userRoot);
                return;
            }
            // Starts at -1 and becomes a valid index once any file exists, because every
            // LastWriteTime is later than DateTime.MinValue.
            int defAccountIndex = -1;
            // Only top-level "*.bin" files count; the combo is cleared only when at least one
            // exists, so with none its existing items stay.
            var userFileList = Directory.GetFiles(userRoot, "*.bin", SearchOption.TopDirectoryOnly);
            if (userFileList.Length > 0)
            {
                ((CollectionBase)cbOpenNames.Properties.Items).Clear();
                cbOpenNames.SelectedIndex = -1;
                DateTime lastTime = DateTime.MinValue;
                var j = 0;
                foreach (string userFile in userFileList)
                {
                    j++;
                    FileInfo fileInfo = new FileInfo(userFile);
                    // The strict ">" keeps the earlier file when two files share a write time.
                    // Example: x.bin older and y.bin newer give index 1, the position where y is
                    // added.
                    if (fileInfo.LastWriteTime > lastTime)
                    {
                        lastTime = fileInfo.LastWriteTime;
                        defAccountIndex = j - 1;
                    }
                    cbOpenNames.Properties.Items.Add(Path.GetFileNameWithoutExtension(userFile));
                }
            }
            if (((CollectionBase)cbOpenNames.Properties.Items).Count > 0)
            {
                cbOpenNames.SelectedIndex = defAccountIndex;
            }
        }

        /// <summary>
        /// 保存登陆人员信息
        /// 
        private void SaveOpenUser(LoginUser user)
        {
            string userRoot = Path.Combine(_appContext.GetUserRootDir(), "open");
            if (!Directory.Exists(userRoot))
            {
                Directory.CreateDirectory(userRoot);
            }
            string userFile = Path.Combine(userRoot, user.UserName + ".bin");
            // The old file is deleted because OpenOrCreate does not truncate; without this, a
            // shorter new record would leave stale bytes after its end.
            if (File.Exists(userFile))
            {
                File.Delete(userFile);
            }
            using (FileStream fsInfo = new FileStream(userFile, FileMode.OpenOrCreate, FileAccess.Write))
            {
                BinaryFormatter _formatter = new BinaryFormatter();//实例化Formatter
                                                                   //写入user对象
                _formatter.Serialize(fsInfo, user);
            }
        }

        public bool TryOpenLogin(XtraForm loginForm, string userName, string password, bool remember, out string msg)
        {
            // msg stays empty on a failed request, where the error dialog is shown here instead,
            // so the form shows nothing more.
            msg = "";
            RequestResponse result = null;
            PopupWindowsHelper.LoadingDialogAction(loginForm, () =>
            {
                result = _appContext.DataProxy.SystemProxy.ValidOpenLogin(userName, password);
            }, "用户登陆", "正在验证用户信息...", false);
            if (result != null && result.IsSuccess)
            {
                // Checks run in order: incomplete profile, then VerifyStatus 0 (pending) or 2
                // (rejected); any other status continues. Each of these returns before anything is
                // saved or CurUser is set.
                bool b = (bool)result.Data.IsPerfect;
                if (!b)
                {
                    msg = "账户资料未完善，请先完善资料！";
                    return false;
                }
                int isverify = Convert.ToInt32(result.Data.VerifyStatus);
                if (isverify == 0)
                {
                    msg = "资料待审核！";
                    return false;
                }
                else if (isverify == 2)
                {
                    msg = "审核被拒绝！";
                    return false;
                }
                // VillageList starts empty and is filled below from the response's project list.
                var curUser = new LoginUser()
                {
                    LoginType = 1,
                    UserName = userName,
                    Password = password,
                    LastLoginDate = DateTime.Now,
                    RememberMe = remember,
                    UserId = (string)result.Data.Id,
                    IsSuperAdmin = (bool)result.Data.IsSuper,
                    IsOpenPlatform = true,
                    VillageList = new List<OpenUserProjectInfo>(),
                    NfcSuperCode = (uint)(result.Data.NfcSuperCode ?? 0),
                    ParentOUserId = (result.Data.ParentOUserId ?? "").ToString(),
                };
                if ((bool)result.Data.IsSuper)
                    curUser.LoginType = 1;
                else
                    curUser.LoginType = 2;
                if (!remember)
                {
                    curUser.Password = "";
                }
                // The account is saved and CurUser is set before the project check, so an account
                // with no supported project still appears in the history next time.
                SaveOpenUser(curUser);
                _appContext.CurUser = curUser;
                // A project is kept when its ProjectType equals an entry of Config.SupportVTypes;
                // a type listed twice there adds the project twice. Example: SupportVTypes {1, 3}
                // keeps projects of type 1 and 3 and drops type 2.
                var data = result.Data.ProjectList.ToObject<List<OpenUserProjectInfo>>();
                foreach (var item in data)
                {
                    var list = _appContext.Config.SupportVTypes;
                    foreach (int vItem in list)
                    {
                        if (item.ProjectType == vItem)
                        {
                            curUser.VillageList.Add(item);
                        }
                    }
                }
                // With no supported project the method fails with a message, even though CurUser
                // is already set at this point.
                if (curUser.VillageList.Count <= 0)
                {
                    msg = "该账户没有绑定的小区！";
                    return false;
                }
                return true;
            }
            PopupWindowsHelper.ShowWebRequestErrorMessage(loginForm, result);
            return false;
        }

        /// <summary>
        /// 加载历史登陆账号
        /// </summary>
        /// <param name="cbCpyNames"></param>
        internal void LoadCpyHistoryVillages(ComboBoxEdit cbCpyNames)
        {
            // Same scan as LoadOpenHistoryVillages, but over the "cpy" folder.
            string userRoot = Path.Combine(_appContext.GetUserRootDir(), "cpy");
            if (!Directory.Exists(userRoot))
            {
                Directory.CreateDirectory(userRoot);
                return;
            }
            int defAccountIndex = -1;
            var userFileList = Directory.GetFiles(userRoot, "*.bin", SearchOption.TopDirectoryOnly);
            if (userFileList.Length > 0)
            {
                ((CollectionBase)cbCpyNames.Properties.Items).Clear();
                cbCpyNames.SelectedIndex = -1;
                DateTime lastTime = DateTime.MinValue;
                var j = 0;
                foreach (string userFile in userFileList)
                {
                    j++;
                    FileInfo fileInfo = new FileInfo(userFile);
                    if (fileInfo.LastWriteTime > lastTime)
                    {
                        lastTime = fileInfo.LastWriteTime;
                        defAccountIndex = j - 1;
                    }
                    cbCpyNames.Properties.Items.Add(Path.GetFileNameWithoutExtension(userFile));
                }
            }
            if (((CollectionBase)cbCpyNames.Properties.Items).Count > 0)
            {
                cbCpyNames.SelectedIndex = defAccountIndex;
            }
        }

        /// <summary>
        /// 保存登陆人员信息
        /// 
        private void SaveCpyUser(LoginUser user)
        {
            string userRoot = Path.Combine(_appContext.GetUserRootDir(), "cpy");
            if (!Directory.Exists(userRoot))
            {
                Directory.CreateDirectory(userRoot);
            }
            string userFile = Path.Combine(userRoot, user.UserName + ".bin");
            // Deleted before writing for the same reason as in SaveOpenUser: OpenOrCreate keeps
            // old bytes past the new end.
            if (File.Exists(userFile))
            {
                File.Delete(userFile);
            }
            using (FileStream fsInfo = new FileStream(userFile, FileMode.OpenOrCreate, FileAccess.Write))
            {
                BinaryFormatter _formatter = new BinaryFormatter();//实例化Formatter
                                                                   //写入user对象
                _formatter.Serialize(fsInfo, user);
            }
        }

        /// <summary>
        /// 客户端登陆
        /// </summary>
        public bool TryCpyLogin(XtraForm loginForm, string userName, string password, bool remember, out string msg)
        {
            msg = "";
            RequestResponse result = null;
            PopupWindowsHelper.LoadingDialogAction(loginForm, () =>
            {
                result = _appContext.DataProxy.SystemProxy.ValidCpyLogin(userName, password);
            }, "用户登陆", "正在验证用户信息...", false);
            if (result != null && result.IsSuccess)
            {
                // Unlike the open login, no project list or NfcSuperCode is read; the village
                // comes from VillageInfo, as in TryLogin.
                var curUser = new LoginUser()
                {
                    LoginType = 1,
                    UserName = userName,
                    Password = password,
                    LastLoginDate = DateTime.Now,
                    RememberMe = remember,
                    UserId = (string)result.Data.Id,
                    IsSuperAdmin = (bool)result.Data.IsSuper,
                    IsOpenPlatform = false,
                    ParentOUserId = (result.Data.ParentOUserId ?? "").ToString(),
                };
                if ((bool)result.Data.IsSuper)
                    curUser.LoginType = 1;
                else
                    curUser.LoginType = 2;
                if (!remember)
                {
                    curUser.Password = "";
                }
                // Saved and set as CurUser before the village details are read; if reading them
                // fails, the method returns false and the form clears CurUser.
                SaveCpyUser(curUser);
                _appContext.CurUser = curUser;
                try
                {
                    var village = new Veltetra.ECard.Models.Village()
                    {
                        Id = (string)result.Data.VillageInfo.Id,
                        Name = (string)result.Data.VillageInfo.Name,
                        Code = (int)result.Data.NFCVillageCode,
                    };

                    _appContext.VillageInfo = new VillagePropertyData()
                    {
                        AreaId = (int)result.Data.VillageInfo.AreaId,
                        CityId = (int)result.Data.VillageInfo.CityId,
                        ProvinceId = (int)result.Data.VillageInfo.ProvinceId,
                        Type = Convert.ToInt32(result.Data.VillageInfo.Type),
                        Area = (string)result.Data.VillageInfo.Area,
                        City = (string)result.Data.VillageInfo.City,
                        Province = (string)result.Data.VillageInfo.Province,
                        VillageName = (string)result.Data.VillageInfo.Name,
                        VillageId = (string)result.Data.VillageInfo.Id,
                        VillageCode = (string)result.Data.VillageInfo.VillageCode,
                        MakeCardVillageCode = (uint)result.Data.NFCVillageCode,
                        Address = (string)result.Data.VillageInfo.Address,
                        PropertyName = (string)result.Data.VillageInfo.PropertyName,
                        PropertyPhonNum = (string)result.Data.VillageInfo.PropertyPhonNum,
                        LockData = new List<LockPropertyData>()
                    };
                }
                catch (Exception err)
                {
                    LogHelper.LogError(err);
                    // Unlike TryLogin, no dialog is shown here; the form shows msg.
                    msg = "小区信息获取失败！";
                    return false;
                }
                return true;
            }
            // On a failed or missing response the error dialog is shown here, and msg stays empty
            // so the form adds none.
            PopupWindowsHelper.ShowWebRequestErrorMessage(loginForm, result);
            return false;
        }
    }
}
