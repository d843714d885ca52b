/*
 * Stores objects by string key in a concurrent dictionary owned by each instance. Adding to a key
 * that already exists overwrites its value, and reading a missing key returns null.
 */
using System.Collections.Concurrent;

namespace Zentavio.Ba.Bpm.Shared.Caching
{
    public class StaticCache
    {
        public StaticCache()
        {
            Cache = new ConcurrentDictionary<string, object>();
        }

        private ConcurrentDictionary<string, object> Cache { get; set; }

        public void AddOrUpdateItem(string keyName, object value)
        {
            Cache.AddOrUpdate(keyName, value, (key, val) => value);
        }

        public object GetItem(string keyName)
        {
            object value;
            if (Cache.TryGetValue(keyName, out value))
                return value;
            return null;
        }

        public bool RemoveItem(string keyName)
        {
            object value;
            Cache.TryRemove(keyName, out value);
            // Returns false for a missing key and also for a key whose stored value was null.
            return value != null;
        }
    }
}
