/*
 * Holds module elements from a configuration section, keyed by each element's FileName. The
 * configuration system calls CreateNewElement and GetElementKey while loading, and the indexer,
 * Add, Remove and Clear give typed access to the stored elements.
 */
using System;
using System.Configuration;

namespace Veltetra.ECard.Modules.Config
{
    [ConfigurationCollection(typeof(ModuleElement))]
    public class ModuleCollection : ConfigurationElementCollection
    {
        /// <summary>
        /// File names are compared ignoring case, so "A.dll" and "a.dll" are the same key.
        /// </summary>
        public ModuleCollection()
            : base(StringComparer.OrdinalIgnoreCase)
        {
        }

        protected override ConfigurationElement CreateNewElement()
        {
            return new ModuleElement();
        }

        protected override object GetElementKey(ConfigurationElement element)
        {
            return (element as ModuleElement).FileName;
        }

        public ModuleElement this[string fileName]
        {
            get
            {
                return (ModuleElement)BaseGet(fileName);
            }
        }

        public void Add(ModuleElement item)
        {
            BaseAdd(item);
        }

        public void Clear()
        {
            BaseClear();
        }

        public void Remove(string fileName)
        {
            BaseRemove(fileName);
        }
    }
}
