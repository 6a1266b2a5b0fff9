/*
 * Keeps one VillageDataCache per key in the application cache and fills it from remote calls with
 * village info, buildings, floors, houses, locks, provinces, departments and work areas. Init must
 * store the app context first, because every other method reads it. LoadVillageDetailCache is the
 * main entry point: it fills a village's cache once, and marks it loaded only after buildings,
 * locks and provinces have been fetched. Floors, houses, departments and work areas are loaded on
 * demand by their own calls. The Find methods search lists in the cache keyed by the current
 * village's ID and return the first match or null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Veltetra.ECard.App;
using Veltetra.ECard.Models;

namespace Veltetra.ECard.Modules.Utilitiy
{
    /// <summary>
    /// 小区住户资料缓存/帮助类
    /// </summary>
    public static class VillagePropertyDataHelper
    {
        /// <summary>
        /// Treats two property records as the same house when their village, building, floor and
        /// house codes all match; it is used to remove duplicate entries from the lock property
        /// list.
        /// </summary>
        private class PropertyDataEqualityComparer : IEqualityComparer<MakeCardPropertyData>
        {
            public bool Equals(MakeCardPropertyData one, MakeCardPropertyData other)
            {
                if (one.VillageCode == other.VillageCode && one.BuildingCode == other.BuildingCode &&  one.FloorCode == other.FloorCode && one.HouseCode == other.HouseCode)
                {
                    return true;
                }

                return false;
            }

            public int GetHashCode(MakeCardPropertyData obj)
            {
                // XORs the four codes so that equal records get equal hashes, as Distinct
                // requires; different records can still collide, and Equals then decides.
                return (int)(obj.VillageCode ^ obj.BuildingCode ^ obj.FloorCode ^ obj.HouseCode);
            }
        }

        /// <summary>
        /// Set by Init and null until then, so every other method depends on Init having been
        /// called.
        /// </summary>
        private static BaseAppContext _appContext;

        public static void Init(BaseAppContext appContext)
        {
            _appContext = appContext;
        }

        /// <summary>
        /// Returns the cache for the current village's ID; on first use it creates an empty cache
        /// and stores it, so later calls share the same instance.
        /// </summary>
        public static VillageDataCache GetCacheData()
        {
            var villageId = _appContext.VillageInfo.VillageId;
            VillageDataCache cache = null;
            cache = _appContext.Cache.Get<VillageDataCache>(villageId);
            if (cache == null)
            {
                cache = new VillageDataCache();
                _appContext.Cache.Set(villageId, cache, int.MaxValue);
            }

            return cache;
        }

        /// <summary>
        /// Works like the parameterless overload but is keyed by the given ID; the company loaders
        /// below also call it with company IDs.
        /// </summary>
        public static VillageDataCache GetCacheData(string vid)
        {
            VillageDataCache cache = null;
            cache = _appContext.Cache.Get<VillageDataCache>(vid);
            if (cache == null)
            {
                cache = new VillageDataCache();
                _appContext.Cache.Set(vid, cache, int.MaxValue);
            }

            return cache;
        }

        public static void LoadData()
        {
            LoadVillageDetailCache(_appContext.VillageInfo.VillageId);
        }

        /// <summary>
        /// Does nothing if the cache is already marked loaded, so repeated calls are cheap and do
        /// not refresh the data.
        /// </summary>
        public static void LoadVillageDetailCache(string villageId)
        {
            var cache = GetCacheData(villageId);
            if (cache.HasCacheData == false)
            {
                VillagePropertyData v = null;

                // For open-platform users, the village info is fetched for the first project in
                // the user's list whose ProjectId equals villageId.
                if (_appContext.CurUser.IsOpenPlatform)
                {
                    var projects = _appContext.CurUser.VillageList.Where(v1 => v1.ProjectId.Equals(villageId));
                    var p = projects.First();
                    v = VillageInfoHelper.GetOpenVillageInfo(_appContext.CurUser.UserId, p);
                    cache.VillagePropertyInfo = v;
                    
                }
                else
                {
                     // In this branch VillagePropertyInfo is the current village's info.
                     v = _appContext.VillageInfo;
                     cache.VillagePropertyInfo = v;
                }

                // Returning here leaves HasCacheData false, so the next call tries again.
                if (v == null)
                {
                    return;
                }

                cache.VillageMakeCardInfo = new MakeCardVillageInfo
                {
                    Id = v.VillageId,
                    Name = v.VillageName,
                    Code = v.MakeCardVillageCode
                };

                // These loads use v.VillageId, but LoadProvinces writes into the current village's
                // cache rather than the cache keyed by villageId. LoadVillageBuildings and
                // LoadProvinces throw on a failed response, which skips the flag below.
                LoadVillageBuildings(v.VillageId);
                LoadVillageLocks(v.VillageId, v.Type);
                LoadProvinces();

                // Set only after every load has returned, so a thrown failure leaves the cache
                // unloaded. A failed lock load does not throw, so this line still runs after one.
                cache.HasCacheData = true;
            }
        }

        /// <summary>
        /// Posts the village ID to the VillageSpecialConfig endpoint and stores the result on the
        /// current village info, not in a cache. It returns true on success and otherwise throws.
        /// </summary>
        public static bool LoadVillageSpecialConfig(string villageId)
        {
            var param = new Dictionary<string, object>
            {
                 { "VillageId", villageId}
            };

            var rsp = DataEnviroment.Remote.ApiRequestHelper.InnerRequest("VillageSpecialConfig", DataEnviroment.Remote.HttpRequestType.POST, param);
            if (rsp != null && rsp.IsSuccess)
            {
                var vinfo = _appContext.VillageInfo;
                vinfo.SpecialConfig = (Models.VillageSpecialConfig)(rsp.Data.ToObject<Models.VillageSpecialConfig>());

                return true;
            }
            else
            {
                throw new DataEnviroment.Remote.HttpRequestFailedException(rsp.Message);
            }
        }

        /// <summary>
        /// Stores departments in the cache keyed by the company ID. FindDepartment searches the
        /// cache for the current village ID, so it finds these only when the two IDs are equal.
        /// </summary>
        public static bool LoadCompanyDepartments(string companyId)
        {
            var rsp = _appContext.DataProxy.VillageInfoProxy.LoadCompanyDepartments(companyId);
            if (rsp != null && rsp.IsSuccess)
            {
                var cache = GetCacheData(companyId);
                cache.Departments = (List<DepartmentInfo>)rsp.Data.ToObject<List<DepartmentInfo>>();

                return true;
            }

            throw new DataEnviroment.RequestFailedException(rsp.Message);
        }

        /// <summary>
        /// Stores work areas under the company ID, in the same way as LoadCompanyDepartments;
        /// FindWorkArea reads the current village's cache.
        /// </summary>
        public static bool LoadWorkAreas(string companyId)
        {
            var rsp = _appContext.DataProxy.VillageInfoProxy.LoadWorkAreas(companyId);
            if (rsp != null && rsp.IsSuccess)
            {
                var cache = GetCacheData(companyId);
                cache.WorkAreas = (List<WorkArea>)rsp.Data.ToObject<List<WorkArea>>();

                return true;
            }

            throw new DataEnviroment.RequestFailedException(rsp.Message);
        }

        /// <summary>
        /// Provinces go into the current village's cache, which is where FindProvince reads them.
        /// </summary>
        public static bool LoadProvinces()
        {
            var rsp = _appContext.DataProxy.VillageInfoProxy.LoadProvinces();
            if (rsp != null && rsp.IsSuccess)
            {
                var cache = GetCacheData();
                cache.Provinces = (List<Province>)rsp.Data.ToObject<List<Province>>();

                return true;
            }

            throw new DataEnviroment.RequestFailedException(rsp.Message);
        }

        public static bool LoadVillageBuildings(string villageId)
        {
            var rsp = _appContext.DataProxy.VillageInfoProxy.LoadVillageBuildings(villageId);
            if (rsp != null && rsp.IsSuccess)
            {
                var cache = GetCacheData(villageId);
                cache.Buildings = (List<MakeCardBuildingInfo>)rsp.Data.ToObject<List<MakeCardBuildingInfo>>();

                return true;
            }

            throw new DataEnviroment.RequestFailedException(rsp.Message);
        }

        /// <summary>
        /// Replaces the floor list for one building. Any existing entry under buildingId is removed
        /// first, so Add never meets a duplicate key on a reload.
        /// </summary>
        public static bool LoadBuildingFloors(string villageId, string buildingId)
        {
            var rsp = _appContext.DataProxy.VillageInfoProxy.LoadBuildingFloors(villageId, buildingId);
            if (rsp != null && rsp.IsSuccess)
            {
                var cache = GetCacheData(villageId);
                if (cache.BuildingFloors.ContainsKey(buildingId))
                {
                    cache.BuildingFloors.Remove(buildingId);
                }
                var data = (List<MakeCardFloorInfo>)rsp.Data.ToObject<List<MakeCardFloorInfo>>();

                cache.BuildingFloors.Add(buildingId, data);

                return true;
            }

            throw new DataEnviroment.RequestFailedException(rsp.Message);
        }

        /// <summary>
        /// Floor house lists are keyed by floorId alone, so loading a floor of one building
        /// replaces any entry with the same floorId from another building.
        /// </summary>
        public static bool LoadFloorHouses(string villageId, string buildingId, string floorId)
        {
            var rsp = _appContext.DataProxy.VillageInfoProxy.LoadFloorHouses(villageId, buildingId,floorId);
            if (rsp != null && rsp.IsSuccess)
            {
                var cache = GetCacheData(villageId);
                if (cache.FloorHouses.ContainsKey(floorId))
                {
                    cache.FloorHouses.Remove(floorId);
                }
                var data = (List<MakeCardHouseInfo>)rsp.Data.ToObject<List<MakeCardHouseInfo>>();

                cache.FloorHouses.Add(floorId, data);

                return true;
            }

            throw new DataEnviroment.RequestFailedException(rsp.Message);
        }

        /// <summary>
        /// Reloads lock data. On a null or failed response it does nothing and leaves the old lists
        /// in place.
        /// </summary>
        public static void LoadVillageLocks(string villageId, int villageType)
        {
            var rsp = _appContext.DataProxy.VillageInfoProxy.LoadVillageLocks(villageId, villageType);
            if (rsp != null && rsp.IsSuccess)
            {
                var cache = GetCacheData(villageId);

                cache.CacheLockData.Clear();
                cache.CacheLockPropertyData.Clear();

                // The same response data is read into two shapes: lock records, and
                // MakeCardPropertyData records.
                cache.CacheLockData = (List<LockPropertyData>)rsp.Data.ToObject<List<LockPropertyData>>();

                cache.CacheLockPropertyData = (List<MakeCardPropertyData>)rsp.Data.ToObject<List<MakeCardPropertyData>>();
                // Distinct keeps the first record for each village/building/floor/house
                // combination. For example, three locks whose codes are all 1/2/3/4 become one
                // entry, so FindPropertyLock can find only the first lock's ID.
                cache.CacheLockPropertyData = cache.CacheLockPropertyData.Distinct(new PropertyDataEqualityComparer()).ToList();
            }
        }

        /// <summary>
        /// Returns the first lock in the current village's cache whose LockId equals lockId, or
        /// null if none matches; LoadVillageLocks must already have run for that village.
        /// </summary>
        public static LockPropertyData FindVillageLock(string lockId)
        {
            var cache = GetCacheData();
            var ret = cache.CacheLockData.Where(v => v.LockId.Equals(lockId));
            if (ret.Count() > 0)
            {
                return ret.First();
            }

            return null;
        }

        /// <summary>
        /// Searches the deduplicated list, so a lock removed as a duplicate house returns null here
        /// even when FindVillageLock finds it.
        /// </summary>
        public static MakeCardPropertyData FindPropertyLock(string lockId)
        {
            var cache = GetCacheData();
            var ret = cache.CacheLockPropertyData.Where(v => v.LockId.Equals(lockId));
            if (ret.Count() > 0)
            {
                return ret.First();
            }

            return null;
        }

        /// <summary>
        /// Looks in the current village's cache, which holds departments only if
        /// LoadCompanyDepartments was called with that same ID.
        /// </summary>
        public static DepartmentInfo FindDepartment(string departmentId)
        {
            var cache = GetCacheData();
            var ret = cache.Departments.Where(v => v.Id.Equals(departmentId));
            if (ret.Count() > 0)
            {
                return ret.First();
            }

            return null;
        }

        /// <summary>
        /// Uses the same lookup as FindDepartment, over work areas loaded by LoadWorkAreas.
        /// </summary>
        public static WorkArea FindWorkArea(string workareaId)
        {
            var cache = GetCacheData();
            var ret = cache.WorkAreas.Where(v => v.Id.Equals(workareaId));
            if (ret.Count() > 0)
            {
                return ret.First();
            }

            return null;
        }

        /// <summary>
        /// Matches on the province name with an exact, case-sensitive string comparison.
        /// </summary>
        public static Province FindProvince(string provinceName)
        {
            var cache = GetCacheData();
            var ret = cache.Provinces.Where(v => v.Name.Equals(provinceName));
            if (ret.Count() > 0)
            {
                return ret.First();
            }

            return null;
        }


    }
}
