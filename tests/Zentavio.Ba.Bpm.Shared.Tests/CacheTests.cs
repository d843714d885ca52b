/*
 * Covers two caches: SimpleCache, built from a seed sequence and queried with Where, and
 * StaticCache, a key/value store with add-or-update, get and remove.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;
using Zentavio.Ba.Bpm.Shared.Caching;

namespace Zentavio.Ba.Bpm.Shared.Tests
{
    public class CacheTests
    {
        [Fact]
        public void SimpleCache_FindsAddedItemsAndForgetsRemovedOnes()
        {
            var cache = SimpleCache<string>.Create(new[] { "alpha", "beta" });
            cache.Add("gamma");
            cache.Remove("alpha");

            // Where with an always-true filter returns everything: the seeds left after the
            // removal, then the added item.
            Assert.Equal(new[] { "beta", "gamma" }, cache.Where(s => true).ToArray());
        }

        [Fact]
        public void SimpleCache_KeepsItsOwnCopyOfTheLoadedItems()
        {
            var source = new List<string> { "alpha" };
            var cache = SimpleCache<string>.Create(source);
            // Adding to the source after Create does not reach the cache, since Create took its
            // own copy.
            source.Add("beta");

            Assert.Single(cache.Where(s => true));
        }

        [Fact]
        public void SimpleCache_RejectsNullItems()
        {
            // Create with no arguments gives an empty cache, and adding null to it throws.
            Assert.Throws<ArgumentNullException>(() => SimpleCache<string>.Create().Add(null));
        }

        [Fact]
        public void StaticCache_StoresReplacesAndRemovesByKey()
        {
            var cache = new StaticCache();
            cache.AddOrUpdateItem("k", 1);
            // A second add under the same key replaces the value instead of throwing.
            cache.AddOrUpdateItem("k", 2);

            Assert.Equal(2, cache.GetItem("k"));
            Assert.True(cache.RemoveItem("k"));
            // A missing key reads as null, and removing it again gives false.
            Assert.Null(cache.GetItem("k"));
            Assert.False(cache.RemoveItem("k"));
        }

        [Fact]
        public void StaticCache_ReportsNullValueRemovalAsFalse()
        {
            var cache = new StaticCache();
            cache.AddOrUpdateItem("k", null);

            // The key exists, yet RemoveItem gives false because its value is null, so false does
            // not prove the key was absent.
            Assert.False(cache.RemoveItem("k"));
        }
    }
}
