// Stands in for the cloud API server: households, office users and employees (lists, create, update, Excel import).
using System;
using System.Collections.Generic;
using System.IO;
using Dapper;
using NPOI.SS.UserModel;

namespace Veltetra.CloudApi
{
    public static partial class Routes
    {
        const string UserSelect =
            "SELECT u.Id, u.Village_Id AS VillageId, v.Name AS VillageName, u.Building_Id AS BuildingId, b.Name AS BuildingName, " +
            "u.Floor_Id AS FloorId, f.Name AS FloorName, u.House_Id AS HouseId, h.Name AS HouseName, u.Name, u.Sex, u.Type, u.ContactPhoneNum, " +
            "u.IdentityCard, u.IdentityCard AS IdentityNumber, " +
            "IF(EXISTS(SELECT 1 FROM T_DoorCardAuthInfo c WHERE c.UserId = u.Id AND c.State = 0), 1, 0) AS HasRelation, " +
            "v.NFCVillageCode AS VillageCode, COALESCE(b.Code, 0) AS BuildingCode, COALESCE(f.Code, 0) AS FloorCode, COALESCE(h.Code, 0) AS HouseCode, " +
            "u.UserCode, u.WorkArea_Id AS WorkAreaId, w.Name AS WorkAreaName, u.DepartmentId, d.Name AS DepartmentName, u.WorkNumber, u.WorkState, " +
            "u.WorkName, u.Education, u.PhotoUrl, u.PoliticalStatus, u.NativePlaceId, COALESCE(u.CheckInTime, u.Insert_Time) AS CheckInTime, u.CheckOutTime, " +
            "(SELECT DATE_FORMAT(c.TBeginDate, '%Y-%m-%d %H:%i:%s') FROM T_DoorCardAuthInfo c WHERE c.UserId = u.Id AND c.State = 0 LIMIT 1) AS TBeginDate, " +
            "(SELECT DATE_FORMAT(c.TEndDate, '%Y-%m-%d %H:%i:%s') FROM T_DoorCardAuthInfo c WHERE c.UserId = u.Id AND c.State = 0 LIMIT 1) AS TEndDate";

        const string UserFrom =
            "FROM P_HouseholdsInfo u JOIN P_VillageInfo v ON v.Id = u.Village_Id LEFT JOIN P_BuildingInfo b ON b.Id = u.Building_Id " +
            "LEFT JOIN P_FloorInfo f ON f.Id = u.Floor_Id LEFT JOIN P_HouseInfo h ON h.Id = u.House_Id LEFT JOIN P_Department d ON d.Id = u.DepartmentId " +
            "LEFT JOIN P_WorkArea w ON w.Id = u.WorkArea_Id WHERE u.Village_Id = @VillageId AND u.DataFlag <> 3";

        /// <summary>Adds "AND column LIKE %value%" (or "= value") when the parameter is given.</summary>
        static string Filter(Req r, DynamicParameters p, string param, string column, bool like = true)
        {
            var v = r.Str(param);
            if (v == null) return "";
            p.Add(param, like ? "%" + v + "%" : v);
            return string.Format(" AND {0} {1} @{2}", column, like ? "LIKE" : "=", param);
        }

        static object UserList(Req r)
        {
            var p = new DynamicParameters(new { VillageId = r.Str("VillageId") });
            var where = UserFrom + Filter(r, p, "BuildingId", "u.Building_Id", false) + Filter(r, p, "Name", "u.Name") + Filter(r, p, "Phone", "u.ContactPhoneNum")
                        + Filter(r, p, "HouseName", "h.Name") + Filter(r, p, "IdentityCard", "u.IdentityCard");
            var order = r.Int("Sorts") == 2 ? "u.Name, u.UserCode" : "b.Sort, b.Code, f.Code, h.Code, u.UserCode";
            return Store.Page(UserSelect, where, order, p, r.Int("PageSize"), r.Int("PageIndex"));
        }

        static object EmployeeList(Req r)
        {
            var p = new DynamicParameters(new { VillageId = r.Str("VillageId") });
            var where = UserFrom + Filter(r, p, "WorkNumber", "u.WorkNumber") + Filter(r, p, "DepartmentId", "u.DepartmentId", false)
                        + Filter(r, p, "Name", "u.Name") + Filter(r, p, "Phone", "u.ContactPhoneNum");
            var order = r.Int("Sorts") == 2 ? "u.Name, u.UserCode" : "u.WorkNumber, u.UserCode";
            return Store.Page(UserSelect, where, order, p, r.Int("PageSize"), r.Int("PageIndex"));
        }

        static void CheckHouse(string villageId, string buildingId, string floorId, string houseId)
        {
            if (houseId != null && Store.Scalar<int>("SELECT COUNT(*) FROM P_HouseInfo WHERE Id = @h AND Floor_Id = @f AND Building_Id = @b AND Village_Id = @v",
                    new { h = houseId, f = floorId, b = buildingId, v = villageId }) == 0)
            {
                throw new ApiException("所选房屋不存在！");
            }
        }

        static object CreateHouseHolds(Req r)
        {
            if (r.Str("Name") == null) throw new ApiException("姓名不能为空！");
            CheckHouse(r.Str("villageId"), r.Str("BuildingId"), r.Str("FloorId"), r.Str("HouseId"));
            Store.Exec("INSERT INTO P_HouseholdsInfo (Id, Village_Id, Building_Id, Floor_Id, House_Id, Name, Sex, Type, ContactPhoneNum, IdentityCard, " +
                       "VillageType, IsNotice, Insert_UserId, Insert_Time, Update_Time, CheckInTime, DataFlag, SyncFlag) VALUES (@Id, @VillageId, @BuildingId, " +
                       "@FloorId, @HouseId, @Name, @Sex, @Type, @Phone, @IdentityCard, @VillageType, @IsNotice, @UserId, NOW(), NOW(), NOW(), @Flag, 0)",
                new
                {
                    Id = Guid.NewGuid().ToString("N"), VillageId = r.Str("villageId"), BuildingId = r.Str("BuildingId"), FloorId = r.Str("FloorId"),
                    HouseId = r.Str("HouseId"), Name = r.Str("Name"), Sex = r.Int("Sex"), Type = r.Int("Type"), Phone = r.Str("ContactPhoneNum"),
                    IdentityCard = r.Str("IdentityCard"), VillageType = r.Int("VillageType"), IsNotice = r.Bool("IsNotice"), UserId = r.Str("InsertUserId"),
                    Flag = Store.NewFlag
                });
            return null;
        }

        static object UpdateHouseHolds(Req r)
        {
            if (r.Str("Name") == null) throw new ApiException("姓名不能为空！");
            CheckHouse(r.Str("villageId"), r.Str("BuildingId"), r.Str("FloorId"), r.Str("HouseId"));
            var n = Store.Exec("UPDATE P_HouseholdsInfo SET Name = @Name, IdentityCard = @IdentityCard, Building_Id = @BuildingId, Floor_Id = @FloorId, " +
                               "House_Id = @HouseId, Sex = @Sex, Type = @Type, ContactPhoneNum = @Phone, Update_UserId = @UserId, Update_Time = NOW()" + Store.UpdateFlags +
                               " WHERE Id = @Id AND Village_Id = @VillageId AND DataFlag <> 3",
                new
                {
                    Id = r.Str("Id"), VillageId = r.Str("villageId"), Name = r.Str("Name"), IdentityCard = r.Str("IdentityCard"), BuildingId = r.Str("BuildingId"),
                    FloorId = r.Str("FloorId"), HouseId = r.Str("HouseId"), Sex = r.Int("Sex"), Type = r.Int("Type"), Phone = r.Str("ContactPhoneNum"),
                    UserId = r.Str("UpdateUserId")
                });
            if (n == 0) throw new ApiException("住户不存在！");
            return null;
        }

        static object SaveEmployee(Req r, bool create)
        {
            if (r.Str("Name") == null) throw new ApiException("姓名不能为空！");
            var id = create ? Guid.NewGuid().ToString("N") : r.Str("Id");
            if (r.Str("WorkNumber") != null && Store.Scalar<int>("SELECT COUNT(*) FROM P_HouseholdsInfo WHERE Village_Id = @v AND WorkNumber = @w AND Id <> @id AND DataFlag <> 3",
                    new { v = r.Str("CompanyId"), w = r.Str("WorkNumber"), id }) > 0)
            {
                throw new ApiException("工号已存在！");
            }
            var args = new
            {
                Id = id, VillageId = r.Str("CompanyId"), Name = r.Str("Name"), CheckIn = r.Date("CheckInTime") ?? DateTime.Today, CheckOut = r.Date("CheckOutTime"),
                Sex = r.Int("Sex"), IdentityCard = r.Str("IdentityNumber"), PhotoUrl = r.Str("PhotoUrl"), WorkNumber = r.Str("WorkNumber"),
                NativePlaceId = r.Int("NativePlace"), PoliticalStatus = r.Int("PoliticalStatus"), Type = r.Int("Type"), Education = r.Str("Education"),
                DepartmentId = r.Str("DepartmentId"), UserId = r.Str("Operator"), Phone = r.Str("ContactPhoneNum"), VillageType = r.Int("VillageType", 4),
                WorkAreaId = r.Str("WorkAreaId"), Flag = Store.NewFlag
            };
            const string set = "Name = @Name, CheckInTime = @CheckIn, CheckOutTime = @CheckOut, Sex = @Sex, IdentityCard = @IdentityCard, PhotoUrl = @PhotoUrl, " +
                               "WorkNumber = @WorkNumber, NativePlaceId = @NativePlaceId, PoliticalStatus = @PoliticalStatus, Type = @Type, Education = @Education, " +
                               "DepartmentId = @DepartmentId, ContactPhoneNum = @Phone, VillageType = @VillageType, WorkArea_Id = @WorkAreaId";
            if (create)
            {
                Store.Exec("INSERT INTO P_HouseholdsInfo SET Id = @Id, Village_Id = @VillageId, Insert_UserId = @UserId, Insert_Time = NOW(), Update_Time = NOW(), " +
                           "DataFlag = @Flag, SyncFlag = 0, " + set, args);
            }
            else if (Store.Exec("UPDATE P_HouseholdsInfo SET Update_UserId = @UserId, Update_Time = NOW(), " + set + Store.UpdateFlags +
                                " WHERE Id = @Id AND Village_Id = @VillageId AND DataFlag <> 3", args) == 0)
            {
                throw new ApiException("员工不存在！");
            }
            return null;
        }

        /// <summary>
        /// The import templates: village (type 0) 楼栋/楼层/户/姓名/性别/住户类别/联系电话, office (type 2) the same with
        /// 区域/楼层/公司 and 人员类型, company (type 4) 姓名/性别/联系电话/部门名称. All rows or none are stored.
        /// </summary>
        static object ImportExcel(Req r)
        {
            if (r.File == null || r.File.Length == 0) throw new ApiException("未上传文件！");
            var villageId = r.Str("villageId");
            var villageType = r.Int("villageType");
            IWorkbook book;
            try
            {
                book = WorkbookFactory.Create(new MemoryStream(r.File));
            }
            catch (Exception)
            {
                throw new ApiException("文件不是有效的Excel文件！");
            }
            var fmt = new DataFormatter();
            var sheet = book.GetSheetAt(0);
            var errors = new List<string>();
            var rows = new List<object>();
            for (int i = 1; i <= sheet.LastRowNum; i++)
            {
                var row = sheet.GetRow(i);
                if (row == null) continue;
                var cells = new string[7];
                bool empty = true;
                for (int c = 0; c < cells.Length; c++)
                {
                    var cell = row.GetCell(c);
                    cells[c] = cell == null ? "" : fmt.FormatCellValue(cell).Trim();
                    empty &= cells[c] == "";
                }
                if (empty) continue;
                try
                {
                    rows.Add(villageType == 4 ? ImportEmployeeRow(villageId, cells, r) : ImportHouseholdRow(villageId, villageType, cells, r));
                }
                catch (ApiException ex)
                {
                    errors.Add(string.Format("第{0}行：{1}", i + 1, ex.Message));
                }
            }
            if (errors.Count > 0) throw new ApiException(string.Join("\r\n", errors));
            if (rows.Count == 0) throw new ApiException("文件中没有数据！");
            using (var c = Store.Open())
            using (var tx = c.BeginTransaction())
            {
                c.Execute("INSERT INTO P_HouseholdsInfo (Id, Village_Id, Building_Id, Floor_Id, House_Id, DepartmentId, Name, Sex, Type, ContactPhoneNum, VillageType, " +
                          "Insert_UserId, Insert_Time, Update_Time, CheckInTime, DataFlag, SyncFlag) VALUES (@Id, @VillageId, @BuildingId, @FloorId, @HouseId, " +
                          "@DepartmentId, @Name, @Sex, @Type, @Phone, @VillageType, @UserId, NOW(), NOW(), NOW(), @Flag, 0)", rows, tx);
                tx.Commit();
            }
            return null;
        }

        static int Sex(string s)
        {
            if (s == "男") return 0;
            if (s == "女") return 1;
            throw new ApiException("错误的【性别】！");
        }

        static object ImportHouseholdRow(string villageId, int villageType, string[] cells, Req r)
        {
            if (cells[3] == "") throw new ApiException("未填【姓名】！");
            var house = Store.One("SELECT h.Id, h.Floor_Id, h.Building_Id FROM P_HouseInfo h JOIN P_FloorInfo f ON f.Id = h.Floor_Id " +
                                  "JOIN P_BuildingInfo b ON b.Id = h.Building_Id WHERE h.Village_Id = @v AND b.Name = @b AND (f.Name = @f OR CAST(f.Code AS CHAR) = @f) AND h.Name = @h",
                new { v = villageId, b = cells[0], f = cells[1], h = cells[2] });
            if (house == null) throw new ApiException(string.Format("找不到房屋【{0} {1} {2}】！", cells[0], cells[1], cells[2]));
            int type;
            if (cells[5] == "业主" || cells[5] == "户主" || cells[5] == "普通人员") type = 0;
            else if (cells[5] == "租客" || cells[5] == "管理员") type = 1;
            else throw new ApiException("错误的【类别】！");
            return new
            {
                Id = Guid.NewGuid().ToString("N"), VillageId = villageId, BuildingId = (string)house.Building_Id, FloorId = (string)house.Floor_Id,
                HouseId = (string)house.Id, DepartmentId = (string)null, Name = cells[3], Sex = Sex(cells[4]), Type = type, Phone = cells[6],
                VillageType = villageType, UserId = r.Str("userId"), Flag = Store.NewFlag
            };
        }

        static object ImportEmployeeRow(string villageId, string[] cells, Req r)
        {
            if (cells[0] == "") throw new ApiException("未填【姓名】！");
            var dept = Store.Scalar<string>("SELECT Id FROM P_Department WHERE Village_Id = @v AND Name = @n", new { v = villageId, n = cells[3] });
            if (dept == null) throw new ApiException(string.Format("找不到部门【{0}】！", cells[3]));
            return new
            {
                Id = Guid.NewGuid().ToString("N"), VillageId = villageId, BuildingId = (string)null, FloorId = (string)null, HouseId = (string)null,
                DepartmentId = dept, Name = cells[0], Sex = Sex(cells[1]), Type = 0, Phone = cells[2], VillageType = 4, UserId = r.Str("userId"),
                Flag = Store.NewFlag
            };
        }
    }
}
