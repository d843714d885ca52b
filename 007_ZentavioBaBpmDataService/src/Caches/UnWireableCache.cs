/*
 * Keeps a cache of items that remove themselves from it: Add subscribes each item to its UnWiring
 * event before storing it, and when that event fires the handler removes the sender from the
 * cache. The constructor is protected, so callers outside subclasses get instances from the Create
 * factories.
 */
using Zentavio.Ba.Bpm.Model.Entities;
using Zentavio.Ba.Bpm.Shared.Caching;
using System;
using System.Collections.Generic;

namespace Zentavio.Ba.Bpm.DataService.Caches
{
    public class UnWireableCache<T> : SimpleCache<T> where T : class, IUnWireable
    {
        protected UnWireableCache()
        {
        }

        public static UnWireableCache<T> Create(IEnumerable<T> items)
        {
            var result = new UnWireableCache<T>();
            result.Load(items);
            return result;
        }

        public static UnWireableCache<T> Create()
        {
            return new UnWireableCache<T>();
        }

        public override void Add(T item)
        {
            if (item == null) throw new ArgumentNullException("item");
            // Subscribing before base.Add means the item can remove itself as soon as it is
            // stored.
            item.UnWiring += Item_UnWiring;
            base.Add(item);
        }

        private void Item_UnWiring(object sender, EventArgs e)
        {
            //The actual item that is unwiring is stored in the sender
            T result = (T)(sender as T);

            //Only remove the item if it is not null
            if (result != null)
                this.Remove(result);
        }
    }
}
