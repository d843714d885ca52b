using System;

namespace ZENTAVIO.BPM.Dashboard.DataProviders {
    public interface IDashboardCache {

        /// <summary>
        /// Is implemented by session state or cache
        /// </summary>
        void AddToCache(String key, Object data, int secExpired);
        /// <summary>
        /// Whether a missing key gives default(T) or throws depends on the implementation.
        /// </summary>
        T GetFromCache<T>(String key);

        /// <summary>
        /// To empty the cache.
        /// </summary>
        void RemoveFromCache(String key);
    }
}
