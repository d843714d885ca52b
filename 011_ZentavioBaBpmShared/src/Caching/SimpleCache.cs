/*
 * Holds a list of reference-type items that callers can add to, remove from and query. The
 * constructor is protected, so callers build a cache through the two Create factories, either
 * empty or preloaded from a sequence. Add, Remove and Where all lock on one shared object. Where
 * copies the list under that lock and then filters the copy lazily, so the caller's predicate runs
 * outside the lock.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Zentavio.Ba.Bpm.Shared.Caching
{
    public class SimpleCache<T> where T : class
    {
        static SimpleCache()
        {
            SyncRoot = new object();
        }

        /// <summary>
        /// Static, so one lock is shared by every SimpleCache instance with the same T, not held
        /// per instance.
        /// </summary>
        private static object SyncRoot { get; set; }

        protected SimpleCache()
        {
            CachedItems = new List<T>();
        }

        protected List<T> CachedItems { get; private set; }

        public static SimpleCache<T> Create(IEnumerable<T> items)
        {
            var cache = new SimpleCache<T>();
            cache.Load(items);
            return cache;
        }

        /// <summary>
        /// Constructs an empty cache to add items to in the future
        /// </summary>
        public static SimpleCache<T> Create()
        {
            return new SimpleCache<T>();
        }

        protected void Load(IEnumerable<T> items)
        {
            // Replaces the list with a new copy of items; inside Create this runs before the cache
            // is returned to any caller.
            CachedItems = items.ToList();
        }

        public virtual void Add(T item)
        {
            if (item == null) throw new ArgumentNullException("item");
            lock (SyncRoot)
            {
                CachedItems.Add(item);
            }
        }

        public virtual void Remove(T item)
        {
            lock (SyncRoot)
            {
                // Removes only the first item equal to item; an item that is not present is
                // ignored without error.
                CachedItems.Remove(item);
            }
        }

        /// <summary>
        /// Reads copy the items under the lock and then filter that copy lazily.
        /// </summary>
        public virtual IEnumerable<T> Where(Func<T, bool> predicate)
        {
            List<T> snapshot;
            lock (SyncRoot)
            {
                snapshot = CachedItems.ToList();
            }
            // Items added or removed after the copy is taken do not appear in the returned
            // sequence.
            return snapshot.Where(predicate);
        }
    }
}
