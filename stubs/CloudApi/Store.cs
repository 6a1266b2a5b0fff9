// Stands in for the cloud API server's data layer: MariaDB through MySql.Data and Dapper.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Dapper;
using MySql.Data.MySqlClient;

namespace Veltetra.CloudApi
{
    public static class Store
    {
        public static string Conn;

        public static MySqlConnection Open()
        {
            var c = new MySqlConnection(Conn);
            c.Open();
            return c;
        }

        public static List<dynamic> Query(string sql, object args = null)
        {
            using (var c = Open())
            {
                return c.Query(sql, args).ToList();
            }
        }

        public static dynamic One(string sql, object args = null)
        {
            using (var c = Open())
            {
                return c.QueryFirstOrDefault(sql, args);
            }
        }

        public static T Scalar<T>(string sql, object args = null)
        {
            using (var c = Open())
            {
                return c.ExecuteScalar<T>(sql, args);
            }
        }

        public static int Exec(string sql, object args = null)
        {
            using (var c = Open())
            {
                return c.Execute(sql, args);
            }
        }

        /// <summary>Paged data as the client reads it: {Total, HasRecords, DataList}. pageIndex is 1-based.</summary>
        public static object Page(string select, string fromWhere, string orderBy, DynamicParameters args, int pageSize, int pageIndex)
        {
            if (pageSize <= 0) pageSize = 10;
            if (pageIndex <= 0) pageIndex = 1;
            args.Add("Skip", (pageIndex - 1) * pageSize);
            args.Add("Take", pageSize);
            using (var c = Open())
            {
                var total = c.ExecuteScalar<int>("SELECT COUNT(*) " + fromWhere, args);
                var list = c.Query(select + " " + fromWhere + " ORDER BY " + orderBy + " LIMIT @Skip, @Take", args).ToList();
                return new { Total = total, HasRecords = list.Count > 0, DataList = list };
            }
        }

        /// <summary>DataFlag/SyncFlag set on insert: new and not synced on the offline host, plain rows in the cloud.</summary>
        public static int NewFlag
        {
            get { return Program.Offline ? 1 : 0; }
        }

        /// <summary>Appended to an UPDATE's SET list on the offline host: a not yet synced new row stays new, any other becomes updated.</summary>
        public static string UpdateFlags
        {
            get { return Program.Offline ? ", DataFlag = IF(DataFlag = 1 AND SyncFlag = 0, 1, 2), SyncFlag = 0" : ""; }
        }

        /// <summary>Creates the cloud database from the shipped schema file and loads the seed when it is empty.</summary>
        public static void InitCloudDb()
        {
            var b = new MySqlConnectionStringBuilder(Conn);
            var db = b.Database;
            b.Database = "";
            using (var c = new MySqlConnection(b.ConnectionString))
            {
                c.Open();
                c.Execute("CREATE DATABASE IF NOT EXISTS `" + db.Replace("`", "") + "` CHARACTER SET utf8mb4");
            }
            var dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Sql");
            using (var c = Open())
            {
                new MySqlScript(c, File.ReadAllText(Path.Combine(dir, "smartCityLocal.sql"))).Execute();
                if (c.ExecuteScalar<int>("SELECT COUNT(*) FROM P_VillageInfo") == 0)
                {
                    new MySqlScript(c, File.ReadAllText(Path.Combine(dir, "seed.sql"))).Execute();
                }
            }
        }
    }
}
