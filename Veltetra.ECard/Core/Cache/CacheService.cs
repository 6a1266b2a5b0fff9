/*
 * In-memory cache where each entry stores an absolute expiry time; every method locks the
 * dictionary, and expired entries are removed only when they are read.
 */
using System;
using System.Collections.Generic;

namespace Veltetra.ECard.Core.Cache
{
    /// <summary>
    /// 内存缓存：每项有过期时间（秒），过期或不存在时取回默认值
    /// </summary>
    public class CacheService
    {
        private readonly Dictionary<string, KeyValuePair<DateTime, object>> _items = new Dictionary<string, KeyValuePair<DateTime, object>>();

        public T Get<T>(string key)
        {
            lock (_items)
            {
                KeyValuePair<DateTime, object> item;
                if (_items.TryGetValue(key, out item))
                {
                    // Entries expire at their expiry instant; a cacheTime of 0 or less means Get
                    // never returns them.
                    if (item.Key > DateTime.Now)
                        return (T)item.Value;
                    _items.Remove(key);
                }
                // Missing and expired keys both return default(T), which cannot be told apart from
                // a stored null.
                return default(T);
            }
        }

        public void Set(string key, object value, int cacheTime)
        {
            lock (_items)
            {
                // Overwrites any existing entry and restarts its lifetime; cacheTime 60 expires
                // one minute after this call.
                _items[key] = new KeyValuePair<DateTime, object>(DateTime.Now.AddSeconds(cacheTime), value);
            }
        }

        public void Clear()
        {
            lock (_items)
            {
                _items.Clear();
            }
        }
    }
}
