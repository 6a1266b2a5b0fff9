// Stands in for the cloud API server: card authorisations (create, update, cancel, loss), card lists and look-ups.
using System;
using Dapper;

namespace Veltetra.CloudApi
{
    public static partial class Routes
    {
        static dynamic Card(string cardId)
        {
            return Store.One("SELECT * FROM T_DoorCardAuthInfo WHERE CardId = @c AND DataFlag <> 3", new { c = cardId });
        }

        static object CreateCard(Req r)
        {
            var cardId = r.Str("CardId");
            if (cardId == null) throw new ApiException("卡号不能为空！");
            var old = Card(cardId);
            if (old != null && old.State == 0 && old.CardState == 1) throw new ApiException("该卡已挂失，不能发卡！");
            int userCode = 0;
            if (r.Str("UserId") != null)
            {
                var user = Store.One("SELECT UserCode FROM P_HouseholdsInfo WHERE Id = @u AND DataFlag <> 3", new { u = r.Str("UserId") });
                if (user == null) throw new ApiException("持卡人不存在！");
                userCode = user.UserCode;
            }
            var args = new
            {
                Id = old == null ? Guid.NewGuid().ToString("N") : (string)old.Id, CardId = cardId, UserCode = userCode, BindingType = r.Int("BindingType"),
                CardType = r.Int("CardType"), CardTypeName = r.Str("CardTypeName"), VillageId = r.Str("VillageId"), UserId = r.Str("UserId"),
                AuthLockIds = r.Str("AuthLockIds"), TUserName = r.Str("TUserName"), TPhoneNo = r.Str("TPhoneNo"), TIdentityNo = r.Str("TIdentityNo"),
                TBeginDate = r.Date("TBeginDate"), TEndDate = r.Date("TEndDate"), OperUserId = r.Str("InsertUserId"), Flag = Store.NewFlag
            };
            const string set = "UserCode = @UserCode, State = 0, CardState = 0, BindingType = @BindingType, CardType = @CardType, CardTypeName = @CardTypeName, " +
                               "VillageId = @VillageId, UserId = @UserId, AuthLockIds = @AuthLockIds, TUserName = @TUserName, TPhoneNo = @TPhoneNo, " +
                               "TIdentityNo = @TIdentityNo, TBeginDate = @TBeginDate, TEndDate = @TEndDate, AuthStatusTime = NOW()";
            if (old == null)
            {
                Store.Exec("INSERT INTO T_DoorCardAuthInfo SET Id = @Id, CardId = @CardId, Insert_UserId = @OperUserId, Insert_Time = NOW(), " +
                           "Update_Time = NOW(), DataFlag = @Flag, SyncFlag = 0, " + set, args);
            }
            else
            {
                Store.Exec("UPDATE T_DoorCardAuthInfo SET Update_UserId = @OperUserId, Update_Time = NOW(), " + set + Store.UpdateFlags + " WHERE Id = @Id", args);
            }
            return null;
        }

        /// <summary>Changes an active card's State/CardState after checking the state it must be in.</summary>
        static void ChangeCard(Req r, string set, Func<dynamic, string> refusal, object extra = null)
        {
            var card = Card(r.Str("CardId"));
            if (card == null) throw new ApiException("该卡未发卡！");
            var refused = refusal(card);
            if (refused != null) throw new ApiException(refused);
            var p = new DynamicParameters(extra);
            p.Add("Id", (string)card.Id);
            p.Add("OperUserId", r.Str("OperUserId"));
            Store.Exec("UPDATE T_DoorCardAuthInfo SET " + set + ", Update_UserId = @OperUserId, Update_Time = NOW()" + Store.UpdateFlags + " WHERE Id = @Id", p);
        }

        static object UpdateAuthLock(Req r)
        {
            ChangeCard(r, "AuthLockIds = @AuthLockIds, TBeginDate = @TBeginDate, TEndDate = @TEndDate, AuthStatusTime = NOW()",
                c => c.State != 0 ? "该卡已注销！" : c.CardState == 1 ? "该卡已挂失！" : null,
                new { AuthLockIds = r.Str("AuthLockIds"), TBeginDate = r.Date("TBeginDate"), TEndDate = r.Date("TEndDate") });
            return null;
        }

        static object CancelCard(Req r)
        {
            ChangeCard(r, "State = 1, AuthStatusTime = NOW()", c => c.State != 0 ? "该卡已注销！" : null);
            return null;
        }

        static object ReportLoss(Req r)
        {
            ChangeCard(r, "CardState = 1", c => c.State != 0 ? "该卡已注销！" : c.CardState == 1 ? "该卡已挂失！" : null);
            return null;
        }

        static object CancelLoss(Req r)
        {
            ChangeCard(r, "CardState = 0", c => c.CardState != 1 ? "该卡未挂失！" : null);
            return null;
        }

        /// <summary>BindingType arrives as a number or as a QueryCardUserType name.</summary>
        static int BindingType(Req r)
        {
            var s = r.Str("BindingType");
            int v;
            if (s == null) return 0;
            if (int.TryParse(s, out v)) return v;
            switch (s.ToLowerInvariant())
            {
                case "resident": return 1002;
                case "admin": return 1003;
                case "temp": return 1004;
                default: return 0;
            }
        }

        /// <summary>Paged issued cards (resident/employee, admin or temp tab) or lost cards of a village.</summary>
        static object CardUsers(Req r, bool lost)
        {
            const string select =
                "SELECT c.Id, c.CardId, c.CardState, c.State, c.UserCode, c.BindingType, c.CardTypeName, c.Insert_Time AS InsertTime, " +
                "c.Update_Time AS UpdateTime, c.TUserName, c.TPhoneNo, c.TIdentityNo, u.Name, u.Sex, u.Type, u.ContactPhoneNum, u.IdentityCard AS IdentityNo, " +
                "b.Name AS BuildingName, f.Name AS FloorName, h.Name AS HouseName, d.Name AS DepartmentName, " +
                "COALESCE(u.Name, c.TUserName) AS CardOwner, COALESCE(c.UserId, c.TUserName) AS CardOwnerId";
            const string from =
                "FROM T_DoorCardAuthInfo c LEFT JOIN P_HouseholdsInfo u ON u.Id = c.UserId LEFT JOIN P_BuildingInfo b ON b.Id = u.Building_Id " +
                "LEFT JOIN P_FloorInfo f ON f.Id = u.Floor_Id LEFT JOIN P_HouseInfo h ON h.Id = u.House_Id LEFT JOIN P_Department d ON d.Id = u.DepartmentId " +
                "WHERE c.VillageId = @VillageId AND c.DataFlag <> 3";
            var p = new DynamicParameters(new { VillageId = r.Str("VillageId") });
            var where = from + Filter(r, p, "CardId", "c.CardId") + Filter(r, p, "BuildingId", "u.Building_Id", false)
                        + Filter(r, p, "DepartmentId", "u.DepartmentId", false);
            if (r.Str("Name") != null)
            {
                p.Add("Name", "%" + r.Str("Name") + "%");
                where += " AND (u.Name LIKE @Name OR c.TUserName LIKE @Name)";
            }
            if (r.Str("Phone") != null)
            {
                p.Add("Phone", "%" + r.Str("Phone") + "%");
                where += " AND (u.ContactPhoneNum LIKE @Phone OR c.TPhoneNo LIKE @Phone)";
            }
            if (lost)
            {
                p.Add("CardState", r.Int("CardState", 1));
                where += " AND c.CardState = @CardState";
            }
            else if (BindingType(r) != 0)
            {
                p.Add("BindingType", BindingType(r));
                where += " AND c.BindingType = @BindingType";
            }
            return Store.Page(select, where, "c.Update_Time DESC, c.CardId", p, r.Int("PageSize"), r.Int("PageIndex"));
        }

        /// <summary>The card's authorisation by physical id; Data is null for a card never issued.</summary>
        static object CardUserData(Req r)
        {
            return Store.One(
                "SELECT c.Id, c.UserCode, COALESCE(u.Name, c.TUserName) AS Name, COALESCE(u.IdentityCard, c.TIdentityNo) AS IdentityCard, " +
                "COALESCE(u.ContactPhoneNum, c.TPhoneNo) AS ContactPhoneNum, c.BindingType, c.CardId, c.AuthLockIds, " +
                "DATE_FORMAT(c.TBeginDate, '%Y-%m-%d %H:%i:%s') AS AuthStart, DATE_FORMAT(c.TEndDate, '%Y-%m-%d %H:%i:%s') AS AuthEnd, " +
                "c.State AS AuthState, c.CardState, c.VillageId, u.Building_Id AS BuildingId, COALESCE(v.NFCVillageCode, 0) AS VillageCode, " +
                "COALESCE(b.Code, 0) AS BuildingCode, c.UserId, c.TUserName, c.TPhoneNo, c.TIdentityNo " +
                "FROM T_DoorCardAuthInfo c LEFT JOIN P_HouseholdsInfo u ON u.Id = c.UserId LEFT JOIN P_VillageInfo v ON v.Id = c.VillageId " +
                "LEFT JOIN P_BuildingInfo b ON b.Id = u.Building_Id WHERE c.CardId = @c AND c.DataFlag <> 3", new { c = r.Str("CardId") });
        }

        static object PhoneCardCount(Req r)
        {
            return Store.One(
                "SELECT @v AS VillageId, @p AS ContactPhoneNum, " +
                "(SELECT COUNT(*) FROM T_DoorCardAuthInfo c JOIN P_HouseholdsInfo u ON u.Id = c.UserId WHERE c.VillageId = @v AND c.State = 0 " +
                "AND c.DataFlag <> 3 AND c.BindingType = 1002 AND u.ContactPhoneNum = @p) AS UserCardCount, " +
                "(SELECT COUNT(*) FROM T_DoorCardAuthInfo WHERE VillageId = @v AND State = 0 AND DataFlag <> 3 AND BindingType = 1004 AND TPhoneNo = @p) AS TempCardCount, " +
                "(SELECT COUNT(*) FROM T_DoorCardAuthInfo WHERE VillageId = @v AND State = 0 AND DataFlag <> 3 AND BindingType = 1003 AND TPhoneNo = @p) AS AdminCardCount",
                new { v = r.Str("villageId"), p = r.Str("phone") });
        }

        /// <summary>Elevator floor codes: the floors of the building where the phone's holder has a house.</summary>
        static object TKFloorCodes(Req r)
        {
            return Store.Query(
                "SELECT DISTINCT u.Village_Id AS VillageId, u.Building_Id AS BuildingId, u.Floor_Id AS FloorId, v.NFCVillageCode AS VillageCode, " +
                "b.Code AS BuildingCode, f.Code AS FloorCode FROM P_HouseholdsInfo u JOIN P_VillageInfo v ON v.Id = u.Village_Id " +
                "JOIN P_BuildingInfo b ON b.Id = u.Building_Id JOIN P_FloorInfo f ON f.Id = u.Floor_Id " +
                "WHERE u.Village_Id = @v AND u.Building_Id = @b AND u.ContactPhoneNum = @p AND u.DataFlag <> 3 ORDER BY f.Code",
                new { v = r.Str("VillageId"), b = r.Str("BuildingId"), p = r.Str("ContactPhone") });
        }
    }
}
