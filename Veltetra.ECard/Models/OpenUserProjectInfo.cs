/*
 * A project an OpenAPI user may log into; serializable so LoginUser can be serialized with its
 * VillageList.
 */
using System;

namespace Veltetra.ECard.Models
{
    /// <summary>
    /// OpenAPI用户可登陆的项目
    /// </summary>
    [Serializable]
    public class OpenUserProjectInfo
    {
        public string Id { get; set; }
        public string ProjectId { get; set; }
        public string ProjectName { get; set; }
        public int ProjectType { get; set; }
    }
}
