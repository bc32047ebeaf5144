/*
 * Provides language data in two ways: a direct database query listing the distinct positive
 * language IDs found in locale text, and a cache of LanguageInfo rows indexed by ID and by name.
 * The cache fills both indexes together in OnRefresh and empties them together in OnFlush, while
 * lookups read them under the base class's reader lock. Name lookups share one key space for
 * two-letter abbreviations, three-letter abbreviations and English names, all trimmed and
 * lower-cased.
 */
using System.Collections;
using System.Collections.Generic;
using ZenreTix.CRM.Security;
using ZenreTix.Data.Cache;
using ZenreTix.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.Util;

namespace ZenreTix.CRM.Globalization
{
    using Data = ZenreTix.Data;

    public static class LanguageIdHelper
    {

        /// <summary>
        /// Returns each distinct language ID greater than zero found in the locale text table, in
        /// the order the reader yields them; the array is empty when no row qualifies.
        /// </summary>
        public static int[] GetInstalledLanguageIds()
        {
            List<int> languageIds = new List<int>();

            ZenreTix.CRM.Data.LocaleTextTableInfo t1 = Data.TablesInfo.GetLocaleTextTableInfo();
            Data.SQL.Select q1 = Data.S.NewSelect();
            q1.ReturnFields.Add(Data.S.FieldExpression.Distinct(t1.LanguageId));
            q1.Restriction = t1.LanguageId.GreaterThan(Data.S.Parameter(0));

            // The raw-connection scope is entered before the connection is obtained and is left
            // only after it is disposed, so the whole read runs inside it.
            using (ConnectionFactory.BeginUseRawConnection())
            {
                using (var cn1 = ConnectionFactory.GetConnection())
                {
                    cn1.Open();

                    Data.SoCommand cm1 = cn1.CreateCommand();
                    cm1.SqlCommand = q1;

                    using (Data.SoDataReader r1 = cm1.ExecuteReader())
                    {
                        while (r1.Read())
                        {
                            languageIds.Add(r1.GetInt32(0));
                        }
                    }

                    return languageIds.ToArray();
                }
            }
        }
    }

    public class LanguageInfoCache : CacheBase
    {
        private LanguageInfoRows _languageInfoRows;

        static LanguageInfoCache()
        {
            // Asserts the strong-name permission before constructing the single instance, so the
            // private constructor and the base-class setup run while it is in effect.
            ZenreTix.Security.Permissions.SoStrongName.Permission.Assert();
            new LanguageInfoCache();
        }


        /// <summary>
        /// Both maps are rebuilt only in OnRefresh and cleared only in OnFlush; _fromName keys are
        /// always trimmed, lower-cased strings.
        /// </summary>
        private Hashtable _fromId = new Hashtable();
        private Hashtable _fromName = new Hashtable();

        private LanguageInfoCache() : base("LanguageInfoCache", CacheType.Database, 10 * 60)
        {
        }

        public LanguageInfoRow GetFromId(int languageInfoId)
        {
            return Lock.WithReaderLock(() => (LanguageInfoRow)_fromId[languageInfoId]);
        }

        public LanguageInfoRow GetFromName(string name)
        {
            // Normalises the name the same way OnRefresh builds the keys, so " Xy " finds the row
            // stored under "xy"; a null name throws.
            return Lock.WithReaderLock(() => (LanguageInfoRow)_fromName[name.Trim().ToLower()]);
        }

        public override int[] GetCachedTableNumbers()
        {
            return new[] { Data.QuadaDor.GetCurrent().Dictionary["LanguageInfo"].TableNumber };
        }

        protected override void OnFlush()
        {
            _languageInfoRows = null;
            _fromId.Clear();
            _fromName.Clear();
        }

        protected override void OnRefresh()
        {
            // Blocks on the asynchronous search with a CustomSearch that has no criteria set, then
            // rebuilds both maps from scratch.
            _languageInfoRows = LanguageInfoRows.GetFromCustomSearchAsync(new LanguageInfoRows.CustomSearch()).GetAwaiter().GetResult();
            _fromId.Clear();
            _fromName.Clear();
            foreach (LanguageInfoRow r in _languageInfoRows)
            {
                // A duplicate ID is not caught here, so it ends the refresh with an exception.
                _fromId.Add(r.LanguageInfoId, r);
                // Hashtable.Add throws on an existing key, and the empty catch keeps whichever row
                // claimed a name first, for example when one row's English name equals another
                // row's abbreviation.
                try
                {
                    if (r.Abbrev2 != null && r.Abbrev2.Trim() != "")
                    {
                        _fromName.Add(r.Abbrev2.Trim().ToLower(), r);
                    }
                }
                catch
                {
                }
                try
                {
                    if (r.Abbrev3 != null && r.Abbrev3.Trim() != "")
                    {
                        _fromName.Add(r.Abbrev3.Trim().ToLower(), r);
                    }
                }
                catch
                {
                }
                try
                {
                    if (r.EnglishName != null && r.EnglishName.Trim() != "")
                    {
                        _fromName.Add(r.EnglishName.Trim().ToLower(), r);
                    }
                }
                catch
                {
                }
            }
        }

        public static LanguageInfoCache GetCurrent()
        {
            return (LanguageInfoCache)SoCache.GetCache(typeof(LanguageInfoCache));
        }
    }
}
