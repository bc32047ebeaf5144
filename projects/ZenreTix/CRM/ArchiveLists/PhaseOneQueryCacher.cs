using ZenreTix.Data.Dictionary;
using ZenreTix.Factory;
using ZenreTix.Util;
using ZenreTix.Data;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using ZenreTix.Data.SQL;
using System.Linq;

namespace ZenreTix.CRM.ArchiveLists
{
    [SoInject("Database")]
    public class PhaseOneQueryCacher
    {
        class CachedElement
        {
            // Content : cached elements
            public List<int> PrimaryKeys;
            // Timestamp for when this element was created
            public DateTime Created;
            // Timestamp for when this element was last used
            public DateTime LastUsed;
            // How many times it has been used
            public int UsageCount;
            // Table for these keys (for subscriptions)
            public int TableNumber;

            public override string ToString()
            {
                return string.Format("C: {0:yyyy-MM-dd HH\\:mm\\:ss}, {1:N0} elements, {2:N0} uses", Created, PrimaryKeys.Count, UsageCount);
            }
        }

        // The actual cache
        private Dictionary<string, CachedElement> _cache = new Dictionary<string, CachedElement>(50);
        // Used for subscribing and unsubscribing self to tables in the cache
        private HashSet<int> _subscribedTables = new HashSet<int>();
        private readonly System.Timers.Timer _lruTrimmer;
        // We need this to be able to add/remove subscriptions for updating
        private readonly string _contextIdentifier;

        // How long a query can be cached, if it isn't used in this timeframe, it is thrown out
        private const int LifetimeSeconds = 60;


        /// <summary>
        /// Both counts are read under the same lock the timer and writers use, so they reflect a
        /// consistent dictionary.
        /// </summary>
        public int QueriesCached { get { lock (_cache) { return _cache.Count; } } }
        public int IdsCached { get { lock (_cache) { return _cache.Sum(e => e.Value.PrimaryKeys.Count); } } }

        // Our cache is created on ZenreTix start up, via the factory.  This should ensure this happens on the correct
        // thread, which is probably the BL of Master running Archive list queries
        public PhaseOneQueryCacher()
        {
            // The database context is captured at construction so the timer thread, which has no
            // context of its own, can enter it when changing subscriptions.
            _contextIdentifier = QuadaDorContext.GetCurrent().ContextIdentifier;

            // Initialize our timer (not automatically reenabled, runs on a tp thread)
            _lruTrimmer = new System.Timers.Timer();
            // With AutoReset off the timer fires once per Start, so a slow trim never overlaps the
            // next; every exit path of TrimLru must call Start again or trimming stops for good.
            _lruTrimmer.AutoReset = false;
            _lruTrimmer.Interval = 1000;  // 1 sec interval, since we want to launch it as soon as it hasn't been running for 60 sec.
            _lruTrimmer.Enabled = true;
            _lruTrimmer.Elapsed += TrimLru;
            _lruTrimmer.Start();
        }

        public List<int> GetCachedKeys(string identifierHash)
        {
            lock (_cache)
            {
                CachedElement element;
                if (_cache.TryGetValue(identifierHash, out element))
                {
                    element.LastUsed = DateTime.UtcNow;
                    element.UsageCount++;
                    // The cached list itself is returned, not a copy, so callers share it with the
                    // cache and any later hits.
                    return element.PrimaryKeys;
                }
            }

            return null;
        }

        public void SetCachedKeys(string identifierHash, int tableNumber, List<int> keys)
        {
            lock (_cache)
            {
                // Replacing an entry resets its usage count and leaves LastUsed at its default;
                // expiry still works because MostRecent then picks Created.
                _cache[identifierHash] =
                    new CachedElement
                    {
                        PrimaryKeys = keys,
                        Created = DateTime.UtcNow,
                        UsageCount = 0,
                        TableNumber = tableNumber
                    };
            }
        }

        /// <summary>
        /// Trims out cache elements that are unused.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TrimLru(object sender, System.Timers.ElapsedEventArgs e)
        {
            lock (_cache)
            {
                // An empty cache needs no subscription changes, so the timer is restarted without
                // entering the database context.
                if (_cache.Count == 0)
                {
                    _lruTrimmer.Start();
                    return;
                }
            }

            try
            {
            using (QuadaDorContext.EnterDatabaseContext(_contextIdentifier))
            {
                var now = DateTime.UtcNow;
                List<int> removedSubs = null, addedSubs = null;
                lock (_cache)
                {
                    // An entry expires when more than 60 seconds have passed since it was created
                    // or last used, whichever is later: created at 10:00:00 and read at 10:00:50,
                    // it survives until 10:01:50.
                    foreach (var key in _cache.Where(c => (now - MostRecent(c.Value.Created, c.Value.LastUsed)).TotalSeconds > LifetimeSeconds).Select(c => c.Key).ToList())
                        _cache.Remove(key);

                    // Subscription changes are computed under the lock but applied outside it, so
                    // soft trigger calls do not hold up cache readers.
                    addedSubs = _cache.Select(c => c.Value.TableNumber).Distinct().Except(_subscribedTables).ToList();
                    removedSubs = _subscribedTables.Except(_cache.Select(c => c.Value.TableNumber)).ToList();
                }

                // Connect soft triggers
                var softTrigger = ClassFactory.Create<SoftTrigger>();
                foreach (var tbl in addedSubs)
                {
                    softTrigger.SubscribeOnPostChange(tbl, OnTableChange);
                    lock (_cache)
                        _subscribedTables.Add(tbl);
                }

                // Disconnect soft triggers
                foreach (var tbl in removedSubs)
                {
                    softTrigger.UnsubscribeOnPostChange(tbl, OnTableChange);
                    lock (_cache)
                        _subscribedTables.Remove(tbl);
                }
            }
            }
            finally
            {
                // The timer is restarted at the end of this method
                _lruTrimmer.Start();
            }
        }

        private void OnTableChange(SoTable table, SqlType sqlType, int primaryKey, PrivateSave save, SqlCommand orgSqlCommandInner)
        {
            // We handle INSERT statements and OnDelete all in one method.  Optimally we would subscribe INSERT and DELETE OPerationChanges to different methods, but it seems as though
            // OnDelete does not work.  Instead the original primary keys, passed in primaryKey, are now zero.  These zeroes get checked out in the SqlCommand just before OnDeleteChanged
            // is fired.
            if (orgSqlCommandInner.SqlType != SqlType.IsDelete && orgSqlCommandInner.SqlType != SqlType.IsInsert)
                return;

            lock (_cache)
            {
                // Every cached query on the changed table is dropped; the table's subscription
                // stays until the next trim sees no entries for it.
                foreach (var key in _cache.Where(c => c.Value.TableNumber == table.TableNumber).Select(c => c.Key).ToList())
                    _cache.Remove(key);
            }
        }

        private DateTime MostRecent(DateTime d1, DateTime d2)
        {
            var dMax = d1;
            var dMin = d2;

            if (dMax < dMin)
                return dMin;

            return dMax;
        }

    }
}
