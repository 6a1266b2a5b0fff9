/*
 * Describes one module entry in a configuration section. Its required key attribute fileName is
 * read and written through the base indexer.
 */
using System.Configuration;

namespace Veltetra.ECard.Modules.Config
{
    /// <summary>
    /// 模块配置项，以文件名为键
    /// </summary>
    public class ModuleElement : ConfigurationElement
    {
        [ConfigurationProperty("fileName", IsKey = true, IsRequired = true)]
        public string FileName
        {
            get { return (string)this["fileName"]; }
            set { this["fileName"] = value; }
        }
    }
}
