// Stands in for the cloud API server: route table, logins, village data, logs, files.
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using Dapper;

namespace Veltetra.CloudApi
{
    public static partial class Routes
    {
        public static readonly Dictionary<string, Func<Req, object>> Table = new Dictionary<string, Func<Req, object>>(StringComparer.OrdinalIgnoreCase)
        {
            {"Login/VillageManager", VillageManagerLogin},
            {"Login/OpenLogin", OpenLogin},
            {"Login/CompanyLogin", CompanyLogin},
            {"Login/VillageData", VillageData},
            {"Region/Provinces", r => Store.Query("SELECT Id, Name FROM P_Region WHERE ParentId = 0 ORDER BY Id")},
            {"VillageInfo/Detail", VillageDetail},
            {"VillageInfo/LockList1", VillageLocks},
            {"VillageInfo/VillageBuildings2", r => Store.Query("SELECT Id, Name, Code FROM P_BuildingInfo WHERE Village_Id = @v ORDER BY Sort, Code", new { v = r.Str("VillageId") })},
            {"VillageInfo/BuildingsFloors", r => Store.Query("SELECT Id, Name, Code, Building_Id AS BuildingId FROM P_FloorInfo WHERE Village_Id = @v AND Building_Id = @b ORDER BY Code", new { v = r.Str("VillageId"), b = r.Str("BuildingId") })},
            {"VillageInfo/FloorsHouses", r => Store.Query("SELECT Id, Name, Code, Floor_Id AS FloorId FROM P_HouseInfo WHERE Village_Id = @v AND Building_Id = @b AND Floor_Id = @f ORDER BY Code", new { v = r.Str("VillageId"), b = r.Str("BuildingId"), f = r.Str("FloorId") })},
            {"VillageInfo/CompanyDepartments", r => Store.Query("SELECT Id, Name, Code FROM P_Department WHERE Village_Id = @v ORDER BY Code", new { v = r.Str("VillageId") })},
            {"VillageInfo/CompanyWorkareas", r => Store.Query("SELECT Id, Name, Code FROM P_WorkArea WHERE Village_Id = @v ORDER BY Code", new { v = r.Str("VillageId") })},
            {"VillageInfo/NfcUpdateVillageInfo", UpdateSmsSetting},
            {"VillageInfo/NfcFindVillageConfigInfo", VillageConfig},
            {"UserCard/IsEmptyVillage", r => Store.Scalar<int>("SELECT COUNT(*) FROM P_HouseholdsInfo WHERE Village_Id = @v AND DataFlag <> 3", new { v = r.Str("villageId") })},
            {"UserCard/UserList1", UserList},
            {"UserCard/EmployeeList", EmployeeList},
            {"UserCard/CreateHouseHolds", CreateHouseHolds},
            {"UserCard/UpdateHouseHolds", UpdateHouseHolds},
            {"UserCard/CreateEmployee", r => SaveEmployee(r, true)},
            {"UserCard/UpdateEmployee", r => SaveEmployee(r, false)},
            {"UserCard/ImportExcel", ImportExcel},
            {"UserCard/Create", CreateCard},
            {"UserCard/UpdateAuthLock", UpdateAuthLock},
            {"UserCard/Cancel", CancelCard},
            {"UserCard/ReportLoss", ReportLoss},
            {"UserCard/CancelReportLoss", CancelLoss},
            {"UserCard/CardUserList", r => CardUsers(r, false)},
            {"UserCard/EmployeeCardUserList", r => CardUsers(r, false)},
            {"UserCard/LossCardUserList", r => CardUsers(r, true)},
            {"UserCard/CardUserData", CardUserData},
            {"UserCard/IsLossedCard", r => Store.Scalar<int>("SELECT COUNT(*) FROM T_DoorCardAuthInfo WHERE CardId = @c AND State = 0 AND CardState = 1", new { c = r.Str("CardId") })},
            {"UserCard/GetCardCount", PhoneCardCount},
            {"UserCard/GetTKCodesInUsersBuilding", TKFloorCodes},
            {"CardLog/UploadOperation", UploadOperation},
            {"CardLog/ClinetInfo", ClientInfo},
            {"Upgrade/CheckNetRoute", r => null},
            {"ClientUpgrade/CheckVillageUpgradeConfig", r => File("appcast.xml")},
            {"SyncData/GetOfflineDb", OfflineDb},
            {"UserCard/BatchSyncHouseHolds", r => BatchSync(r, "P_HouseholdsInfo")},
            {"UserCard/BatchSyncCardAuth", r => BatchSync(r, "T_DoorCardAuthInfo")},
        };

        const string VillageSelect =
            "SELECT v.Id, v.Name, v.Type, v.AreaId, v.CityId, v.ProvinceId, a.Name AS Area, c.Name AS City, p.Name AS Province, " +
            "v.VillageCode, v.Address, v.PropertyName, v.PropertyPhonNum, v.NFCVillageCode FROM P_VillageInfo v " +
            "LEFT JOIN P_Region p ON p.Id = v.ProvinceId LEFT JOIN P_Region c ON c.Id = v.CityId LEFT JOIN P_Region a ON a.Id = v.AreaId ";

        /// <summary>Plain text, or (SafeLogin) the MD5 of its UTF-16 bytes.</summary>
        static bool PasswordOk(string stored, string sent)
        {
            if (sent == null) return false;
            if (sent == stored) return true;
            using (var md5 = MD5.Create())
            {
                var hex = BitConverter.ToString(md5.ComputeHash(Encoding.Unicode.GetBytes(stored))).Replace("-", "");
                return hex.Equals(sent, StringComparison.OrdinalIgnoreCase);
            }
        }

        static dynamic Account(string where, object args, Req r)
        {
            var acc = Store.One("SELECT * FROM S_Account a WHERE " + where, args);
            if (acc == null || !PasswordOk((string)acc.Password, r.Str("Password")))
            {
                throw new ApiException("用户名或密码错误！");
            }
            return acc;
        }

        static object LoginReply(dynamic acc)
        {
            var village = Store.One(VillageSelect + "WHERE v.Id = @v", new { v = (string)acc.Village_Id });
            if (village == null)
            {
                throw new ApiException("账户未绑定小区！");
            }
            return new
            {
                Id = acc.Id, IsSuper = acc.IsSuper, NfcSuperCode = acc.NfcSuperCode, ParentOUserId = acc.ParentOUserId,
                NFCVillageCode = village.NFCVillageCode, VillageInfo = village
            };
        }

        static object VillageManagerLogin(Req r)
        {
            return LoginReply(Account("AccountType = 0 AND LoginName = @n AND Village_Id = (SELECT Id FROM P_VillageInfo WHERE VillageCode = @c)",
                new { n = r.Str("LoginName"), c = r.Str("VillageCode") }, r));
        }

        static object CompanyLogin(Req r)
        {
            return LoginReply(Account("AccountType = 2 AND LoginName = @n", new { n = r.Str("LoginName") }, r));
        }

        static object OpenLogin(Req r)
        {
            var acc = Account("AccountType = 1 AND LoginName = @n", new { n = r.Str("LoginName") }, r);
            var projects = Store.Query("SELECT p.Id, v.Id AS ProjectId, v.Name AS ProjectName, v.Type AS ProjectType FROM S_AccountProject p " +
                                       "JOIN P_VillageInfo v ON v.Id = p.Village_Id WHERE p.Account_Id = @a ORDER BY v.VillageCode", new { a = (string)acc.Id });
            return new
            {
                IsPerfect = acc.IsPerfect, VerifyStatus = acc.VerifyStatus, Id = acc.Id, IsSuper = acc.IsSuper,
                NfcSuperCode = acc.NfcSuperCode, ParentOUserId = acc.ParentOUserId, ProjectList = projects
            };
        }

        /// <summary>An open-platform account gets only its own projects.</summary>
        static object VillageData(Req r)
        {
            var acc = Store.One("SELECT * FROM S_Account WHERE Id = @u", new { u = r.Str("UserId") });
            if (acc == null)
            {
                throw new ApiException("用户不存在！");
            }
            if (acc.AccountType == 1 && Store.Scalar<int>("SELECT COUNT(*) FROM S_AccountProject WHERE Account_Id = @u AND Village_Id = @v",
                    new { u = r.Str("UserId"), v = r.Str("VillageId") }) == 0)
            {
                throw new ApiException("该账户未绑定此小区！");
            }
            var village = Store.One(VillageSelect + "WHERE v.Id = @v", new { v = r.Str("VillageId") });
            if (village == null)
            {
                throw new ApiException("小区不存在！");
            }
            return new { VillageInfo = village, NFCVillageCode = village.NFCVillageCode };
        }

        static object VillageDetail(Req r)
        {
            var v = Store.One(VillageSelect + "WHERE v.Id = @v", new { v = r.Str("VillageId") });
            if (v == null)
            {
                throw new ApiException("小区不存在！");
            }
            return new
            {
                Id = v.Id, Name = v.Name, ProvinceId = v.ProvinceId, CityId = v.CityId, AreaId = v.AreaId, VillageCode = v.VillageCode,
                ProvinceName = v.Province, CityName = v.City, AreaName = v.Area
            };
        }

        static object VillageLocks(Req r)
        {
            return Store.Query(
                "SELECT l.Id AS LockId, l.LockCode, l.LockFlag, l.LockFlagName, v.Id AS VillageId, v.Name AS VillageName, " +
                "l.Building_Id AS BuildingId, b.Name AS BuildingName, l.Floor_Id AS FloorId, f.Name AS FloorName, l.House_Id AS HouseId, " +
                "h.Name AS HouseName, l.UnitName, w.Name AS WorkArea, v.NFCVillageCode AS VillageCode, COALESCE(b.Code, 0) AS BuildingCode, " +
                "COALESCE(f.Code, 0) AS FloorCode, l.UnitCode, COALESCE(h.Code, 0) AS HouseCode, COALESCE(w.Code, 0) AS WorkAreaCode, l.LockType " +
                "FROM P_LockInfo l JOIN P_VillageInfo v ON v.Id = l.Village_Id LEFT JOIN P_BuildingInfo b ON b.Id = l.Building_Id " +
                "LEFT JOIN P_FloorInfo f ON f.Id = l.Floor_Id LEFT JOIN P_HouseInfo h ON h.Id = l.House_Id LEFT JOIN P_WorkArea w ON w.Id = l.WorkArea_Id " +
                "WHERE l.Village_Id = @v ORDER BY l.LockCode", new { v = r.Str("VillageId") });
        }

        static object UpdateSmsSetting(Req r)
        {
            if (Store.Exec("UPDATE P_VillageInfo SET CardsSendMsg = @s WHERE Id = @v", new { s = r.Bool("cardsSendMsg"), v = r.Str("villageId") }) == 0)
            {
                throw new ApiException("小区不存在！");
            }
            return null;
        }

        static object VillageConfig(Req r)
        {
            var c = Store.One("SELECT CardsSendMsg, AdminCardCrossProject FROM P_VillageInfo WHERE Id = @v", new { v = r.Str("VillageId") });
            if (c == null)
            {
                throw new ApiException("小区不存在！");
            }
            return c;
        }

        static object UploadOperation(Req r)
        {
            Store.Exec("INSERT INTO T_CardOperationLog (Id, OperationType, OperationTime, OperatorId, CardId, CardOldData, CardNewData, CardOwner, " +
                       "CardTypeName, VillageId, MakeCardType, SpentTime) VALUES (@Id, @OperationType, @OperationTime, @OperatorId, @CardId, " +
                       "@CardOldData, @CardNewData, @CardOwner, @CardTypeName, @VillageId, @MakeCardType, @SpentTime)",
                new
                {
                    Id = r.Str("Id") ?? Guid.NewGuid().ToString("N"), OperationType = r.Int("OperationType"), OperationTime = r.Str("OperationTime"),
                    OperatorId = r.Str("OperatorId"), CardId = r.Str("CardId"), CardOldData = r.Str("CardOldData"), CardNewData = r.Str("CardNewData"),
                    CardOwner = r.Str("CardOwner"), CardTypeName = r.Str("CardTypeName"), VillageId = r.Str("VillageId"),
                    MakeCardType = r.Int("MakeCardType"), SpentTime = r.Int("SpentTime", -1)
                });
            return null;
        }

        static object ClientInfo(Req r)
        {
            var p = new DynamicParameters();
            var cols = new[] { "EquipmentId", "Is64BitOS", "OSVersion", "OSName", "ClientIp", "CreateTime", "AppVersion", "LoginUser", "VillageId", "Exception" };
            foreach (var c in cols)
            {
                p.Add(c, r.Str(c));
            }
            p.Add("AppType", r.Int("AppType"));
            Store.Exec("INSERT INTO T_ClientInfo (" + string.Join(", ", cols) + ", AppType) VALUES (@" + string.Join(", @", cols) + ", @AppType)", p);
            return null;
        }

        /// <summary>A file of the files folder (upgrade appcast, import templates).</summary>
        public static object File(string name)
        {
            var path = Path.Combine(Program.FilesDir, Uri.UnescapeDataString(name));
            if (name.Contains("..") || !System.IO.File.Exists(path))
            {
                return new RawReply { Body = new byte[0], ContentType = "text/plain", Status = 404 };
            }
            var ext = Path.GetExtension(path).ToLowerInvariant();
            return new RawReply
            {
                Body = System.IO.File.ReadAllBytes(path),
                ContentType = ext == ".xml" ? "text/xml; charset=utf-8" : ext == ".xls" ? "application/vnd.ms-excel" : "application/octet-stream"
            };
        }
    }
}
