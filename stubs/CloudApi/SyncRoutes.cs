// Stands in for the cloud API server: the offline database download (a zip of SQL INSERTs for one village) and the
// batch upload of the offline host's households and card authorisations.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using Dapper;
using ICSharpCode.SharpZipLib.Zip;
using MySql.Data.MySqlClient;
using Newtonsoft.Json.Linq;

namespace Veltetra.CloudApi
{
    public static partial class Routes
    {
        /// <summary>Table and the rows of it that belong to village @v.</summary>
        static readonly string[][] OfflineTables =
        {
            new[] {"P_Region", "1 = 1"},
            new[] {"P_VillageInfo", "Id = @v"},
            new[] {"P_BuildingInfo", "Village_Id = @v"},
            new[] {"P_FloorInfo", "Village_Id = @v"},
            new[] {"P_HouseInfo", "Village_Id = @v"},
            new[] {"P_Department", "Village_Id = @v"},
            new[] {"P_WorkArea", "Village_Id = @v"},
            new[] {"P_LockInfo", "Village_Id = @v"},
            new[] {"S_Account", "Village_Id = @v OR Id IN (SELECT Account_Id FROM S_AccountProject WHERE Village_Id = @v)"},
            new[] {"S_AccountProject", "Village_Id = @v"},
            new[] {"P_HouseholdsInfo", "Village_Id = @v AND DataFlag <> 3"},
            new[] {"T_DoorCardAuthInfo", "VillageId = @v AND DataFlag <> 3"},
        };

        static object OfflineDb(Req r)
        {
            var villageId = r.Str("villageId");
            if (Store.Scalar<int>("SELECT COUNT(*) FROM P_VillageInfo WHERE Id = @v", new { v = villageId }) == 0)
            {
                return new RawReply { Body = new byte[0], ContentType = "text/plain", Status = 404 };
            }
            var zipBytes = new MemoryStream();
            using (var zip = new ZipOutputStream(zipBytes))
            using (var c = Store.Open())
            {
                foreach (var t in OfflineTables)
                {
                    var sql = new StringBuilder();
                    using (var reader = c.ExecuteReader("SELECT * FROM " + t[0] + " WHERE " + t[1], new { v = villageId }))
                    {
                        var cols = string.Join(", ", Enumerable.Range(0, reader.FieldCount).Select(i => "`" + reader.GetName(i) + "`"));
                        while (reader.Read())
                        {
                            var values = Enumerable.Range(0, reader.FieldCount).Select(i => SqlValue(reader.GetValue(i)));
                            sql.AppendFormat("INSERT INTO {0} ({1}) VALUES ({2});\n", t[0], cols, string.Join(", ", values));
                        }
                    }
                    var bytes = new UTF8Encoding(false).GetBytes(sql.ToString());
                    zip.PutNextEntry(new ZipEntry(t[0] + ".sql") { DateTime = DateTime.Now, Size = bytes.Length });
                    zip.Write(bytes, 0, bytes.Length);
                    zip.CloseEntry();
                }
            }
            return new RawReply { Body = zipBytes.ToArray(), ContentType = "application/zip" };
        }

        static string SqlValue(object v)
        {
            if (v == null || v is DBNull) return "NULL";
            if (v is DateTime) return "'" + ((DateTime)v).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "'";
            if (v is bool) return (bool)v ? "1" : "0";
            if (v is string) return "'" + MySqlHelper.EscapeString((string)v) + "'";
            return Convert.ToString(v, CultureInfo.InvariantCulture);
        }

        /// <summary>Model property name to column, where they differ (the Models.Sync column maps).</summary>
        static readonly Dictionary<string, string> SyncColumns = new Dictionary<string, string>
        {
            {"VillageId", "Village_Id"}, {"BuildingId", "Building_Id"}, {"FloorId", "Floor_Id"}, {"HouseId", "House_Id"},
            {"InsertUserId", "Insert_UserId"}, {"InsertTime", "Insert_Time"}, {"InsertIp", "Insert_Ip"},
            {"UpdateUserId", "Update_UserId"}, {"UpdateTime", "Update_Time"}, {"UpdateIp", "Update_Ip"},
        };

        /// <summary>
        /// Applies uploaded rows (operationType 3 delete, otherwise insert or update) and answers per row Id with IsSuccess.
        /// A card's UserCode is taken from its holder's household row here when there is one.
        /// </summary>
        static object BatchSync(Req r, string table)
        {
            var isCard = table == "T_DoorCardAuthInfo";
            var operation = r.Int("operationType");
            var result = new Dictionary<string, object>();
            foreach (JObject row in JArray.Parse(r.Str("requestsStr") ?? "[]"))
            {
                var id = (string)row["Id"];
                try
                {
                    if (operation == 3)
                    {
                        Store.Exec("DELETE FROM " + table + " WHERE Id = @Id", new { Id = id });
                    }
                    else
                    {
                        var p = new DynamicParameters();
                        var cols = new List<string>();
                        var values = new List<string>();
                        foreach (var prop in row.Properties().Where(x => x.Name != "DataFlag"))
                        {
                            string col;
                            if (!SyncColumns.TryGetValue(prop.Name, out col) || isCard && prop.Name == "VillageId") col = prop.Name;
                            cols.Add("`" + col + "`");
                            p.Add(prop.Name, JsonValue(prop.Value));
                            values.Add(isCard && prop.Name == "UserCode"
                                ? "COALESCE((SELECT UserCode FROM P_HouseholdsInfo WHERE Id = @UserId), @UserCode)"
                                : "@" + prop.Name);
                        }
                        Store.Exec(string.Format("INSERT INTO {0} ({1}) VALUES ({2}) ON DUPLICATE KEY UPDATE {3}", table, string.Join(", ", cols),
                            string.Join(", ", values), string.Join(", ", cols.Select(x => x + " = VALUES(" + x + ")"))), p);
                    }
                    result[id] = new { IsSuccess = true, Message = "" };
                }
                catch (Exception ex)
                {
                    result[id] = new { IsSuccess = false, Message = ex.Message };
                }
            }
            return result;
        }

        static object JsonValue(JToken v)
        {
            switch (v.Type)
            {
                case JTokenType.Null: return null;
                case JTokenType.Date:
                    var d = (DateTime)v;
                    return d.Year < 1000 ? (DateTime?)null : d;
                case JTokenType.Boolean: return (bool)v;
                case JTokenType.Integer: return (long)v;
                default: return (string)v;
            }
        }
    }
}
