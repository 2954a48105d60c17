/*
 * Keeps one process-wide store from key to object, reached only through GetCacheService, where
 * every entry carries an expiry time in UTC. Expiry is checked only on reads: the read that finds
 * a stale entry removes it and returns null, and nothing else sweeps old entries.
 */
using System;
using System.Collections.Concurrent;

namespace Lottery.Cache
{
    /// <summary>
    /// The process's one in-memory cache; an entry added with seconds is gone once they have passed.
    /// </summary>
    public class CBCache
    {
        private static readonly CBCache instance = new CBCache();
        private readonly ConcurrentDictionary<string, Tuple<object, DateTime>> items = new ConcurrentDictionary<string, Tuple<object, DateTime>>();

        private CBCache()
        {
        }

        public static CBCache GetCacheService()
        {
            return instance;
        }

        public object GetObject(string key)
        {
            Tuple<object, DateTime> item;
            if (!items.TryGetValue(key, out item)) return null;
            if (item.Item2 > DateTime.UtcNow) return item.Item1;
            RemoveObject(key);
            return null;
        }

        public void AddObject(string key, object obj)
        {
            // With no seconds given, the expiry is DateTime.MaxValue, so the entry lasts until it
            // is removed or overwritten.
            items[key] = Tuple.Create(obj, DateTime.MaxValue);
        }

        public void AddObject(string key, object obj, int seconds)
        {
            // Added at 10:00:00 UTC with 60 seconds, the entry expires at 10:01:00. With 0 or
            // negative seconds, the expiry is not later than the time of the next read, so that
            // read returns null.
            items[key] = Tuple.Create(obj, DateTime.UtcNow.AddSeconds(seconds));
        }

        public void RemoveObject(string key)
        {
            Tuple<object, DateTime> item;
            items.TryRemove(key, out item);
        }
    }
}
