using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using System;
using System.Collections.Generic;
using System.Linq;
namespace ZenreTix.Data
{
    /// <summary>
    /// Contains all prefkeys from PrefDesc.xml. Do not populate manually, add to PrefDesc.xml instead.
    /// Do not add from outside this class. Add to  PrefDesc.xml instead
    /// Also contains <c>PrefDescLine</c> values, which is a set of possible values for a backend preference.
    /// </summary>
    [SoInject("Database")]
    public class PrefDescCache
    {
        /// <summary>
        /// A prefkey of "." marks the header entry that describes the section itself, not a real
        /// preference.
        /// </summary>
        internal const string SECTION_PREF_KEY = ".";
        internal const char SEPARATOR = '|';

        readonly Dictionary<(string Prefsection, string Prefkey), PrefDescRecordData> _descCache;
        readonly Dictionary<int, PrefDescRecordData> _descCacheById;
        readonly Dictionary<string, PrefDescLineRecordData> _lineCache;
        readonly Dictionary<int, PrefDescLineRecordData> _lineCacheById;
        readonly Dictionary<int, PrefDescLineRecordData[]> _lineCacheByDescriptionId;

        /// <summary>
        /// Constructor injection requires private constructors for singletons.
        /// Make sure only to use ClassFactory.Create&lt;PrefDescCache&gt;() or access using Services.PrefDescCache.
        /// </summary>
        [SoInjectConstructor]
        private PrefDescCache()
        {
            // Only rows with IsBuiltin equal to 0 are read. Built-in entries come from
            // PrefDescBuiltInSetup below, not from these tables.
            var table = S.NewSelect<PrefDescTableInfo>(t => t.IsBuiltin.Equal(0)).Records(t => t.All);
            var lineTable = S.NewSelect<PrefDescLineTableInfo>(t => t.IsBuiltin.Equal(0)).Records(t => t.All);

            // Section and key are trimmed and compared ordinal ignore-case, so
            // "OnePupu"/"PrivateAddress " and "onepupu"/"privateaddress" are the same entry.
            // Lookups pass their arguments untrimmed, so callers must not add padding.
            _descCache = table.ToDictionaryPermissive(
                r => (r.Table.Prefsection[r].Trim(), r.Table.Prefkey[r].Trim()),
                r => r.FromRecord(),
                TupleComparer.OrdinalIgnoreCase);

            // Line key is "<PrefDescId>|<PrefValue>", for example 12 and "yes" give "12|yes". The
            // value is not trimmed here, and matching ignores case.
            _lineCache = lineTable.ToDictionaryPermissive(
                l => $"{l.Table.PrefDescId[l]}{SEPARATOR}{l.Table.PrefValue[l]}",
                l => l.FromRecord(),
                StringComparer.OrdinalIgnoreCase);
            // Built-in descriptions and lines are merged straight into the two main dictionaries.
            // The id and group indexes below are built only after this, so they include the
            // built-in entries as well as the database rows.
            using (var builtInSetup = new PrefDescBuiltInSetup(_descCache, _lineCache))
            {
                builtInSetup.AddBuiltInPrefs();
            }

            // Unlike the permissive dictionaries above, ToDictionary throws on a duplicate
            // PrefDescLineId, so two lines with the same id stop construction.
            _lineCacheById = _lineCache.Values.ToDictionary(v => v.PrefDescLineId, v => v);

            // Grouping gives each description id an array of its lines. An id with no lines has no
            // entry, and GetLines then returns an empty sequence.
            _lineCacheByDescriptionId = _lineCache.Values.GroupBy(x => x.PrefDescId).ToDictionary(v => v.Key, v => v.ToArray());

            // Throws on duplicate PrefDescId, like the line index above.
            _descCacheById = _descCache.Values.ToDictionary(v => v.PrefDescId, v => v);

            // These subscriptions must come last, after all five dictionaries exist. Flush may
            // fire as soon as a change is posted and drops the whole instance.
            ClassFactory.Create<SoftTrigger>().SubscribeOnPostChange("PrefDesc", Flush);
            ClassFactory.Create<SoftTrigger>().SubscribeOnPostChange("PrefDescLine", Flush);
            ClassFactory.Create<SoftTrigger>().SubscribeOnPostChange("registry", Flush);
        }
        /// <summary>
        /// Runs on any change to PrefDesc, PrefDescLine or registry. It does not reload in place:
        /// it unsubscribes all three handlers and tells the ClassFactory to forget this instance,
        /// so the next request builds a fresh cache. Without the unsubscribes, this dropped
        /// instance would keep being called on every later change.
        /// </summary>
        void Flush(SoTable table, SqlType sqlType, int primaryKey, PrivateSave save, SqlCommand orgSqlCommandInner)
        {
            ClassFactory.Create<SoftTrigger>().UnsubscribeOnPostChange("PrefDesc", Flush);
            ClassFactory.Create<SoftTrigger>().UnsubscribeOnPostChange("PrefDescLine", Flush);
            ClassFactory.Create<SoftTrigger>().UnsubscribeOnPostChange("registry", Flush);

            ClassFactory.ForgetInstance<PrefDescCache>();
        }

        /// <summary>
        /// Get description by section and key, such as "onepupu" and "PrivateAddress"
        /// </summary>
        /// <param name="section"></param>
        /// <param name="key"></param>
        /// <returns></returns>
        public PrefDescRecordData GetDescription(string section, string key)
        {
            // Returns null when the pair is unknown. Matching ignores case through the tuple
            // comparer.
            _descCache.TryGetValue((section, key), out var data);
            return data;
        }
        /// <summary>
        /// Get pre-desc record by section, where the key is "." <see cref="SECTION_PREF_KEY"/>
        /// </summary>
        /// <param name="section"></param>
        /// <returns></returns>
        public PrefDescRecordData GetSection(string section)
        {
            return GetDescription(section, SECTION_PREF_KEY);
        }
        /// <summary>
        /// Get description by id
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public PrefDescRecordData GetDescription(int id)
        {
            _descCacheById.TryGetValue(id, out var data);
            return data;
        }

        /// <summary>
        /// For an array, use <see cref="Descriptions"/> for an enumerator
        /// </summary>
        /// <returns></returns>
        public PrefDescRecordData[] GetAllDescriptions()
        {
            // The array is a copy, so later changes to the cache do not affect it.
            return Descriptions.ToArray();  
        }
        /// <summary>
        /// Exposes the internal <c>IEnumerable</c>. For an array, use <see cref="GetAllDescriptions"/>
        /// </summary>
        /// <remarks>Iteration is posisble while iterating is not guaranteed! Will probably be a snapshot at the time of iteration, but this is not guaranteed. To avoid, put the return value in an extra variable before iterating.</remarks>
        public IEnumerable<PrefDescRecordData> Descriptions => _descCache.Values;

        /// <summary>
        /// Return the preference keys in the specific preference section
        /// </summary>
        /// <param name="section">The section names, such as "OnePupu"</param>
        /// <returns><c>string[]</c> of preference keys</returns>
        public string[] GetKeysInSection(string section)
        {
            var result = new List<string>();
            // This walks every key in a linear scan. Section names match ignoring case, and the
            // returned array includes the "." header key if the section has one.
            foreach (var key in _descCache.Keys)
            {
                if (StringComparer.OrdinalIgnoreCase.Equals(key.Item1, section))
                {
                    result.Add(key.Item2);
                }
            }
            return result.ToArray();
        }

        /// <summary>
        /// Find a description line
        /// </summary>
        /// <param name="prefDescId">The id of the description (PrefDesc.xml)</param>
        /// <param name="prefValue">The value on the right side in PrefDesc.xml</param>
        /// <returns></returns>
        public PrefDescLineRecordData GetLine(int prefDescId, string prefValue)
        {
            // Builds the same "<id>|<value>" key as the constructor. A value containing '|' could
            // form the same key as a different id and value pair.
            _lineCache.TryGetValue($"{prefDescId}{SEPARATOR}{prefValue}", out var data);
            return data;
        }

        /// <summary>
        /// Find a description line
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public PrefDescLineRecordData GetLine(int id)
        {
            _lineCacheById.TryGetValue(id, out var data);
            return data;
        }

        /// <summary>
        /// Find all possible description lines for a specific preference defined in PrefDesc.xml
        /// </summary>
        /// <param name="section">The section of the preference</param>
        /// <param name="prefkey">The key of the preference</param>
        /// <returns></returns>
        public IEnumerable<PrefDescLineRecordData> GetLines(string section, string prefkey)
        {
            // An unknown section or key gives an empty sequence, never null.
            if (!_descCache.TryGetValue((section, prefkey), out var desc))
            {
                return Enumerable.Empty<PrefDescLineRecordData>();
            }
            return GetLines(desc.PrefDescId);
        }

        /// <summary>
        /// Find all possible description lines for a specific preference defined in PrefDesc.xml
        /// </summary>
        /// <param name="prefDescId">The id of the preference found in PrefDesc.Xml</param>
        /// <returns></returns>
        public IEnumerable<PrefDescLineRecordData> GetLines(int prefDescId)
        {
            if (!_lineCacheByDescriptionId.TryGetValue(prefDescId, out var value))
            {
                return Enumerable.Empty<PrefDescLineRecordData>();
            }
            // This is the cached array itself. Callers that cast it back to an array could change
            // the cache.
            return value;
        }
    }


    public static class PrefDescCacheExtensions
    {
        /// <summary>
        /// Return only preferences in the given section
        /// </summary>
        /// <param name="descriptions"></param>
        /// <param name="section"></param>
        /// <returns></returns>
        public static IEnumerable<PrefDescRecordData> InSection(this IEnumerable<PrefDescRecordData> descriptions, string section)
        {
            return descriptions.Where(x => StringComparer.OrdinalIgnoreCase.Equals(x.Prefsection, section));
        }

        /// <summary>
        /// Ignore preferences with sysop or admin levels. Only top level and user level returned
        /// </summary>
        /// <param name="descriptions"></param>
        /// <returns></returns>
        public static IEnumerable<PrefDescRecordData> OnlyUserLevel(this IEnumerable<PrefDescRecordData> descriptions)
        {
            return descriptions.Where(x => x.IsUserLevel());
        }
        /// <summary>
        /// Returns true if the preference is configurable as a user instead of admin or sysop
        /// </summary>
        /// <param name="description"></param>
        /// <returns></returns>
        public static bool IsUserLevel(this PrefDescRecordData description)
        {
            // Individual and any level above it count as user level. Lower MaxLevel values are
            // treated as admin or sysop.
            return description.MaxLevel >= PreferenceLevel.Individual;
        }
        /// <summary>
        /// Return only section header informarion. These are the entries where Prefkey is ".".
        /// </summary>
        /// <param name="descriptions"></param>
        /// <returns></returns>
        public static IEnumerable<PrefDescRecordData> OnlySectionHeaders(this IEnumerable<PrefDescRecordData> descriptions)
        {
            return descriptions.Where(IsSectionHeader);
        }
        /// <summary>
        /// Return all entries that are not section headers
        /// </summary>
        /// <param name="descriptions"></param>
        /// <returns></returns>
        public static IEnumerable<PrefDescRecordData> NoSectionHeaders(this IEnumerable<PrefDescRecordData> descriptions)
        {
            return descriptions.Where(x => !IsSectionHeader(x));
        }
        /// <summary>
        /// Returns true if they prefKey is ".", then this is the entry describing the preference section
        /// </summary>
        /// <param name="description"></param>
        /// <returns></returns>
        public static bool IsSectionHeader(this PrefDescRecordData description)
        {
            // Exact ordinal compare. The constructor trims keys, but headers added by the built-in
            // setup are only matched if their key is exactly ".".
            return description.Prefkey == PrefDescCache.SECTION_PREF_KEY;
        }

        /// <summary>
        /// Return all preferences containing the given text in the Name, Description or section name
        /// </summary>
        /// <param name="descriptions"></param>
        /// <param name="text"></param>
        /// <returns></returns>
        public static IEnumerable<PrefDescRecordData> Search(this IEnumerable<PrefDescRecordData> descriptions, string text)
        {
            return descriptions.Where(x => x.SearchMatch(text));
        }
        static bool SearchMatch(this PrefDescRecordData prefDescRecordData, string searchString)
        {
            // A null or empty search text matches nothing, rather than everything.
            if (string.IsNullOrEmpty(searchString))
                return false;

            // Name, Description and section are checked in this order, each as an ordinal
            // ignore-case substring match. Null or empty fields are skipped.
            if (!string.IsNullOrEmpty(prefDescRecordData.Name) && ((prefDescRecordData.Name.IndexOf(searchString, StringComparison.OrdinalIgnoreCase) >= 0)))
                return true;

            if (!string.IsNullOrEmpty(prefDescRecordData.Description) && (prefDescRecordData.Description.IndexOf(searchString, StringComparison.OrdinalIgnoreCase) >= 0))
                return true;

            if (!string.IsNullOrEmpty(prefDescRecordData.Prefsection) && (prefDescRecordData.Prefsection.IndexOf(searchString, StringComparison.OrdinalIgnoreCase) >= 0))
                return true;

            return false;
        }

        /// <summary>
        /// Orders the descriptions by prefKey. WARNING - sorts culture sensitive!
        /// </summary>
        /// <param name="descriptions"></param>
        /// <returns></returns>
        public static IOrderedEnumerable<PrefDescRecordData> OrderByKey(this IEnumerable<PrefDescRecordData> descriptions)
        {
            // OrderBy on strings uses the default comparer, which follows the current culture, so
            // the order can differ between cultures.
            return descriptions.OrderBy(x => x.Prefkey);
        }
        /// <summary>
        /// Orders the first by section culture sensitive (danish is weird, but you can compare "ae" (umlaut) before "a") and the key culture sensitive within sections (same culture as section)
        /// </summary>
        /// <param name="descriptions"></param>
        /// <returns></returns>
        public static IOrderedEnumerable<PrefDescRecordData> OrderBySectionThenKey(this IEnumerable<PrefDescRecordData> descriptions)
        {
            // Both keys use the current culture's comparer, not the ordinal ignore-case rule used
            // for lookups.
            return descriptions.OrderBy(x => x.Prefsection).ThenBy(x => x.Prefkey);
        }
        /// <summary>
        /// Orders the first by section culture sensitive (danish is weird, but you can compare "ae" (umlaut) before "a") and by PrefDescId within sections
        /// </summary>
        /// <param name="descriptions"></param>
        /// <returns></returns>
        public static IOrderedEnumerable<PrefDescRecordData> OrderBySectionThenId(this IEnumerable<PrefDescRecordData> descriptions)
        {
            // Within a section, entries are ordered by numeric id, so this matches the order they
            // were defined in rather than alphabetical order.
            return descriptions.OrderBy(x => x.Prefsection).ThenBy(x => x.PrefDescId);
        }
    }
}
