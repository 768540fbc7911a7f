/*
 * Caches values by sku in memory as one batch that expires together. A single timestamp,
 * cacheDate, is set whenever the store is cleared, and every entry is dropped once more than
 * CacheTime milliseconds have passed since then. Contains and Add both call Flush first, so an
 * expired cache, or one whose start lies in the future, is emptied before it is read or written. A
 * CacheTime of zero or less turns caching off: Contains answers false and Add empties the store.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using Altaro.LmeCl.Core.Utils;

namespace Altaro.LmeCl.Core
{
    /// <summary>
    /// Used to cache the license required response in memory, and return it whe their fetched if it's not expired 
    /// </summary>
    internal class StubResolver
    {

        /// <summary>
        /// Sixty seconds, in the milliseconds used by Utility.MillisecondsSince1970.
        /// </summary>
        private const long DEFAULT_CACHE_TIME = 60000;

        private static StubResolver instance;

        private readonly Dictionary<string, object> store = new Dictionary<string, object>();
        private readonly object syncObject = new object();
        /// <summary>
        /// Start of the current cache window in milliseconds since 1970; null means no window has
        /// started, which Flush treats as needing a reset.
        /// </summary>
        private long? cacheDate;
        private long cacheTime = DEFAULT_CACHE_TIME;

        private StubResolver()
        {
        }

        public static StubResolver Instance
        {
            get { return instance ?? (instance = new StubResolver()); }
        }

        internal long CacheTime
        {
            get { return cacheTime; }
            // Changing the window length clears the store and starts a new window from now, so
            // entries cached under the old length do not outlive it.
            set
            {
                var lockTaken = false;
                try
                {
                    Monitor.Enter(syncObject, ref lockTaken);

                    this.cacheTime = value;
                    this.ResetCache();
                }
                finally
                {
                    if (lockTaken) { Monitor.Exit(syncObject); }
                }
            }
        }

        /// <summary>
        /// Clears the store and the cache date of the license check response
        /// </summary>
        internal void Clear()
        {
            var lockTaken = false;
            try
            {
                Monitor.Enter(syncObject, ref lockTaken);

                this.ResetCache();
            }
            finally
            {
                if (lockTaken) { Monitor.Exit(syncObject); }
            }
        }

        /// <summary>
        /// Used to get a cached object if this not exires
        /// </summary>
        /// <param name="sku"></param>
        /// <returns></returns>
        internal bool Contains(string sku)
        {
            if (this.CacheTime <= 0)
            {
                return false;
            }

            Flush();

            return this.store.ContainsKey(sku);
        }

        /// <summary>
        /// Stores in memory the object with the expire time.
        /// </summary>
        /// <param name="sku"></param>
        /// <param name="value"></param>
        internal void Add(string sku, object value)
        {
            if (this.CacheTime <= 0)
            {
                // With caching off the timestamp is also nulled, so turning caching back on starts
                // a fresh window on the next Flush.
                DeleteCache();
                return;
            }

            Flush();

            if (this.cacheDate != null && this.cacheDate.Value > Utility.MillisecondsSince1970(DateTime.UtcNow))
            {
                return;
            }

            // Dictionary.Add throws ArgumentException if the sku is already present in the current
            // window.
            this.store.Add(sku, value);
        }

        private void ResetCache()
        {
            Logger.Trace(this, Constants.CLEARING_CACHE_LMEINTERNALSTORE_V2, null);
            this.store.Clear();
            this.cacheDate = Utility.MillisecondsSince1970(DateTime.UtcNow);
        }

        private void DeleteCache()
        {
            this.store.Clear();
            this.cacheDate = null;
        }

        private bool IsExpired()
        {
            if (this.cacheDate != null)
            {
                long now = Utility.MillisecondsSince1970(DateTime.UtcNow);
                // With CacheTime 60000 and cacheDate 1000, a call at 61000 keeps the store because
                // the difference is exactly 60000, while a call at 61001 resets it.
                return (now - this.cacheDate) > this.CacheTime;
            }
            return false;
        }

        private bool NowLessThanCacheDate()
        {
            if (this.cacheDate != null)
            {
                long now = Utility.MillisecondsSince1970(DateTime.UtcNow);
                // Catches a system clock set back behind the window start; otherwise now minus
                // cacheDate stays small and the window would not count as expired until the clock
                // passed its end again.
                return now < this.cacheDate;
            }
            return false;
        }

        private void Flush()
        {
            if (this.cacheDate == null || this.IsExpired() || this.NowLessThanCacheDate())
            {
                ResetCache();
            }
        }
    }
}
