/*
 * Caches every preference description together with its description lines, keyed by lower-cased
 * section and key so that lookups ignore case. OnRefresh builds the whole map from one joined
 * query. The getters read the map under the reader lock and return either single entries or copies
 * of the map, and OnFlush drops it. A description without lines is stored with a null line
 * collection.
 */
using System;
using System.Collections.Generic;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Logging;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.Cache;
using ZenreTix.Util;

namespace ZenreTix.CRM.Cache
{
    public class PreferenceDescriptionCache : CacheBase
    {
        /// <summary>
        /// Shared by all instances; each value pairs a description row with its lines, or with null
        /// when it has none.
        /// </summary>
        static Dictionary<KeyValuePair<string, string>, KeyValuePair<PrefDescRow, PrefDescLineRows>> _cache;

        static PreferenceDescriptionCache()
        {
            //Avoid BeforeFieldInit
            ZenreTix.Security.Permissions.SoStrongName.Permission.Assert();
            new PreferenceDescriptionCache();
        }

        private PreferenceDescriptionCache()
            : base("PreferenceDescriptionCache", CacheType.Database, 600)
        { }

        public static new PreferenceDescriptionCache GetCurrent()
        {
            return SoCache.GetCache(typeof(PreferenceDescriptionCache)) as PreferenceDescriptionCache;
        }

        public override int[] GetCachedTableNumbers()
        {
            return new int[] { QuadaDor.GetCurrent().Dictionary["PrefDesc"].TableNumber, QuadaDor.GetCurrent().Dictionary["PrefDescLine"].TableNumber };
        }

        /// <summary>
        /// Get PrefDescRow description for a preference
        /// </summary>
        /// <param name="section">Preference section</param>
        /// <param name="key">Preference key</param>
        public PrefDescRow GetDescriptionRow(string section, string key)
        {
            return Lock.WithReaderLock(() =>
            {
                KeyValuePair<PrefDescRow, PrefDescLineRows> requestedDescRow;
                // A null section or key throws here, because ToLowerInvariant is called on it; an
                // unknown pair returns null.
                if (_cache.TryGetValue(new KeyValuePair<string, string>(section.ToLowerInvariant(), key.ToLowerInvariant()), out requestedDescRow))
                    return requestedDescRow.Key;

                return null;
            });
        }

        /// <summary>
        /// Get PrefDescLineRows description for a preference
        /// </summary>
        /// <param name="section">Preference section</param>
        /// <param name="key">Preference key</param>
        /// <returns>PrefDescLineRows or null if preference not defined</returns>
        public PrefDescLineRows GetLineRows(string section, string key)
        {
            return Lock.WithReaderLock(() =>
            {
                KeyValuePair<PrefDescRow, PrefDescLineRows> requestedDescRow;
                // Null is returned both for an unknown preference and for a description that has
                // no lines.
                if (_cache.TryGetValue(new KeyValuePair<string, string>(section.ToLowerInvariant(), key.ToLowerInvariant()), out requestedDescRow))
                    return requestedDescRow.Value;

                return null;
            });
        }

        /// <summary>
        /// Get all preference descriptions
        /// </summary>
        /// <returns>List containing lines for all descriptions</returns>
        public List<KeyValuePair<PrefDescRow, PrefDescLineRows>> GetAllDescriptions()
        {
            // The list is copied under the lock, so callers can walk it without holding the lock;
            // the rows in it are the cached objects themselves.
            return Lock.WithReaderLock(() =>
                new List<KeyValuePair<PrefDescRow, PrefDescLineRows>>(_cache.Values));
        }

        /// <summary>
        /// Get all preferences in section
        /// </summary>
        /// <param name="section">Preference section</param>
        /// <returns>PrefDescRow for requested section</returns>
        public Dictionary<string, PrefDescRow> GetDescriptionRows(string section)
        {
            return Lock.WithReaderLock(() =>
            {
                //Normally a section has maximum 2 lines
                Dictionary<string, PrefDescRow> retVal = new Dictionary<string, PrefDescRow>(10);
                string lowerSection = section.ToLowerInvariant();
                // Every entry is scanned, so the cost grows with the whole cache rather than with
                // the section. Add cannot meet a duplicate key, because the cache key already
                // holds the same lower-cased section and key.
                foreach (KeyValuePair<KeyValuePair<string, string>, KeyValuePair<PrefDescRow, PrefDescLineRows>> desc in _cache)
                    if (desc.Key.Key == lowerSection)
                    {
                        PrefDescRow row = desc.Value.Key;
                        retVal.Add(row.Prefkey.ToLowerInvariant(), row);
                    }

                return retVal;
            });
        }

        /// <summary>
        /// Get all preference descriptions indexed by section/key
        /// </summary>
        public Dictionary<KeyValuePair<string, string>, KeyValuePair<PrefDescRow, PrefDescLineRows>> GetIndexedDescriptions()
        {
            return Lock.WithReaderLock(() =>
                new Dictionary<KeyValuePair<string, string>, KeyValuePair<PrefDescRow, PrefDescLineRows>>(_cache));
        }

        protected override void OnRefresh()
        {
            PrefDescTableInfo descInfo = TablesInfo.GetPrefDescTableInfo();
            PrefDescLineTableInfo lineInfo = TablesInfo.GetPrefDescLineTableInfo();

            var query = S.NewSelect();
            query.ReturnFields.Add(descInfo.All);
            query.ReturnFields.Add(lineInfo.All);

            // PrefSection + PrefKey may change after having been saved
            // PrefDescId never changes after having been saved.
            // Right now, PrefDesc has no rows with same Prefsection, PrefKey but different PrefDescId
            query.OrderBy.Add(descInfo.Prefsection);
            query.OrderBy.Add(descInfo.PrefDescId);
            // The left outer join keeps descriptions that have no lines; for them the line columns
            // come back as DBNull.
            query.JoinRestriction.LeftOuterJoin(descInfo.PrefDescId.Equal(lineInfo.PrefDescId));
            _cache = new Dictionary<KeyValuePair<string, string>, KeyValuePair<PrefDescRow, PrefDescLineRows>>(400);

            using (QueryExecutionHelper helper = new QueryExecutionHelper(query))
            {
                PrefDescRow descRow = null;
                PrefDescLineRows lineRows = null;
                // The loop groups consecutive rows by PrefDescId, and the ordering keeps those
                // rows together. Starting at 0 makes the first row open a group, as long as no
                // PrefDescId is 0. For example, rows (5, line a), (5, line b), (7, no line) store
                // id 5 with lines a and b when the id-7 row arrives, and store id 7 with null
                // lines after the loop.
                int lastKeyCode = 0;

                while (helper.Reader.Read())
                {
                    if (helper.Reader.GetInt32(descInfo.PrefDescId) != lastKeyCode)
                    {
                        if (descRow != null)
                            _cache[new KeyValuePair<string, string>(descRow.Prefsection.ToLowerInvariant(), descRow.Prefkey.ToLowerInvariant())] = new KeyValuePair<PrefDescRow, PrefDescLineRows>(descRow, lineRows);

                        descRow = PrefDescRow.GetFromReader(helper.Reader, descInfo);
                        // The line's PrefDescId is DBNull only when the join found no line for
                        // this description.
                        if (!helper.Reader.IsDBNull(lineInfo.PrefDescId))
                        {
                            lineRows = PrefDescLineRows.CreateNew();
                            lineRows.Add(PrefDescLineRow.GetFromReader(helper.Reader, lineInfo));
                        }
                        else
                        {
                            lineRows = null;
                        }

                        lastKeyCode = descRow.PrefDescId;
                    }
                    else
                    {
                        // Each further row of the same description adds one more line.
                        lineRows.Add(PrefDescLineRow.GetFromReader(helper.Reader, lineInfo));
                    }
                }

                // The last group has no following row to trigger its store, so it is saved here.
                if (descRow != null)
                    _cache[new KeyValuePair<string, string>(descRow.Prefsection.ToLowerInvariant(), descRow.Prefkey.ToLowerInvariant())] = new KeyValuePair<PrefDescRow, PrefDescLineRows>(descRow, lineRows); ;
            }
        }

        protected override void OnFlush()
        {
            // The whole map is released; OnRefresh assigns a newly built one.
            _cache = null;
        }
    }
}
