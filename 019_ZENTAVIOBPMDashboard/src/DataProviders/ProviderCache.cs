/*
 * Wraps a dashboard cache and applies the configured lifetimes, CacheTimeTasks for task entries
 * and CacheTimeRequests for request entries, while AddToCache takes an explicit lifetime and
 * GetFromCache passes reads straight through.
 */
namespace ZENTAVIO.BPM.Dashboard.DataProviders
{
    public class ProviderCache
    {
        public int CacheTimeTasks { get; set; }

        public int CacheTimeRequests { get; set; }

        private IDashboardCache Cache { get; set; }

        public ProviderCache(IDashboardCache cache, CfgCacheSettingsElement cnfgCache)
        {
            // Lifetimes are copied once here; setting the properties later affects only entries
            // added afterwards.
            this.CacheTimeTasks = cnfgCache.CacheTimeTasks;
            this.CacheTimeRequests = cnfgCache.CacheTimeRequests;
            this.Cache = cache;
        }

        public void AddTaskToCache(string key, object data)
        {
            Cache.AddToCache(key, data, this.CacheTimeTasks);
        }

        public void AddRequestToCache(string key, object data)
        {
            Cache.AddToCache(key, data, CacheTimeRequests);
        }

        public void AddToCache(string key, object data, int secExpired)
        {
            Cache.AddToCache(key, data, secExpired);
        }

        public T GetFromCache<T>(string key)
        {
            return Cache.GetFromCache<T>(key);
        }
    }
}
