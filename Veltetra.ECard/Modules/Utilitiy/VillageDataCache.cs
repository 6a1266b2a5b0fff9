/*
 * Holds one village's data in memory: its property record, make-card info, buildings, string-keyed
 * floor and house maps, and lock-related lists such as departments, work areas and provinces. The
 * read-only properties build new lists from these on every read. One gives lock properties with
 * duplicates removed, and the others give search lists that start with an extra "all" entry.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Veltetra.ECard.Models;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.Utils;
using Veltetra.ECard.Controls;
using Veltetra.ECard.Helpers;

namespace Veltetra.ECard.Modules.Utilitiy
{
    public class VillageDataCache
    {
        /// <summary>
        /// The constructor sets this to false, and nothing in this class changes it.
        /// </summary>
        public bool HasCacheData { set; get; }
        public VillagePropertyData VillagePropertyInfo { set; get; }
        public MakeCardVillageInfo VillageMakeCardInfo { set; get; }
        public List<MakeCardBuildingInfo> Buildings { set; get; }
        //缓存建筑，楼层，房子
        public Dictionary<string, List<MakeCardFloorInfo>> BuildingFloors { set; get; }
        public Dictionary<string, List<MakeCardHouseInfo>> FloorHouses { set; get; }
        //锁定信息缓存
        public List<DepartmentInfo> Departments { set; get; }
        public List<WorkArea> WorkAreas { set; get; }
        public List<Province> Provinces { set; get; }
        public List<LockPropertyData> CacheLockData { set; get; }
        public List<MakeCardPropertyData> CacheLockPropertyData { set; get; }

        /// <summary>
        /// Collections start empty rather than null, so the search lists can walk them before any
        /// load. VillagePropertyInfo stays null until a caller assigns it.
        /// </summary>
        public VillageDataCache()
        {
            HasCacheData = false;
            VillagePropertyInfo = null;
            VillageMakeCardInfo = null;
            Buildings = new List<MakeCardBuildingInfo>();
            BuildingFloors = new Dictionary<string, List<MakeCardFloorInfo>>();
            FloorHouses = new Dictionary<string, List<MakeCardHouseInfo>>();
            CacheLockData = new List<LockPropertyData>();
            CacheLockPropertyData = new List<MakeCardPropertyData>();
            Provinces = new List<Province>();
            Departments = new List<DepartmentInfo>();
            WorkAreas = new List<WorkArea>();
        }
        
        /// <summary>
        /// 存到界面中的属信息，是一个简化的结构
        /// </summary>
        public List<MakeCardPropertyData> LockPropertyForList
        {
            get
            {
                List<MakeCardPropertyData> propertyList = new List<MakeCardPropertyData>(); ;
                // Reads VillagePropertyInfo.Type, so VillagePropertyInfo must be set first,
                // otherwise this throws a NullReferenceException.
                switch (this.VillagePropertyInfo.Type)
                {
                    case VillageType.Village:
                    case VillageType.Office:
                        // Village and Office keep the first entry for each village and building
                        // code pair. For example, A(V1,B1,H1), B(V1,B1,H2) and C(V1,B2,H1) give
                        // the keys V1_B1 and V1_B2, and the result is [A, C] in first-seen order.
                        var data = CacheLockPropertyData.GroupBy(p=>string.Format("{0}_{1}",p.VillageCode,p.BuildingCode));
                        foreach (var g in data)
                        {
                            propertyList.Add(g.First());
                        }
                        break;
                    case VillageType.Company:
                        // Company adds the house code to the key, so the same three entries form
                        // three groups and all three are kept.
                        var data1 = CacheLockPropertyData.GroupBy(p => string.Format("{0}_{1}_{2}",p.VillageCode,p.BuildingCode,p.HouseCode));
                        foreach (var g in data1)
                        {
                            propertyList.Add(g.First());
                        }
                        break;
                    
                }
                // A Type value that matches no case falls through here with an empty list.
                return propertyList;
            }
        }

        public List<MakeCardBuildingInfo> BuildingsForSearch
        {
            get
            {
                // Builds a fresh list on every read, with the placeholder first (null Id, Code 0)
                // and then every building in order. Three buildings give four entries, and adding
                // to or removing from the result leaves Buildings untouched.
                List<MakeCardBuildingInfo> all = new List<MakeCardBuildingInfo>() { 
                    new MakeCardBuildingInfo() { Id = null, Name = "全部",Code=0 }
                };
                foreach (var b in this.Buildings)
                {
                    all.Add(b);
                }
                return all;
            }
        }

        public List<DepartmentInfo> DepartmentsForSearch
        {
            get
            {
                // Uses the same placeholder-first layout over Departments, so the count is
                // Departments.Count plus one.
                List<DepartmentInfo> all = new List<DepartmentInfo>() { 
                    new DepartmentInfo() { Id = null, Name = "全部",Code=0 }
                };
                foreach (var b in this.Departments)
                {
                    all.Add(b);
                }
                return all;
            }
        }

        /// <summary>
        /// Same layout as BuildingsForSearch, built from WorkAreas.
        /// </summary>
        public List<WorkArea> WorkAreasForSearch
        {
            get
            {
                List<WorkArea> all = new List<WorkArea>() { 
                    new WorkArea() { Id = null, Name = "全部",Code=0 }
                };
                foreach (var b in this.WorkAreas)
                {
                    all.Add(b);
                }
                return all;
            }
        }
        
    }
}
