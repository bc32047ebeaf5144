/*
 * Reads and writes section/key preference values, with a cache on the current claims principal in
 * front of the UserPreference table. Reads try the principal's cache first. On a miss they go
 * either to the ServicePreferenceMapper, which fills the cache for mapped sections, or to a query
 * limited to the levels the user can see, and they write what they find back to the cache. Writes
 * check the user's rights against the described maximum level and let the mapper save mapped
 * preferences. Anything the mapper does not save goes into the UserPreference table, after which
 * the value is refreshed in the cache. All cache entries share one prefix: the bare prefix holds
 * the section list, prefix+section holds that section's keys, and prefix+section-key holds a
 * single value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Claims;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Security;
using ZenreTix.Data.Cache;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.Util;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.Data;

public static partial class SoPreference
{
    /// <summary>
    /// Lifetime passed to every SetCachedItem call in this class; changing it affects section
    /// lists, key lists and single values alike.
    /// </summary>
    public static double CacheLifetime { get; set; } = 60;

    /// <summary>
    /// Returns the list of visible sections, cached under the bare prefix. On a miss,
    /// ReadSectionsFromDatabaseAsync also fills the per-key value cache as a side effect. Without a
    /// principal nothing is cached, so every call queries again.
    /// </summary>
    public static async Task<string[]> GetSectionsAsync(CancellationToken cancellationToken = default)
    {
        // The principal can still be null here despite the null-forgiving operator, which is why
        // the checks below use null-conditional access.
        ClaimsPrincipal principal = SoContext.CurrentPrincipal!;
        string allCacheKey = GlobalCacheKey();

        if (principal?.TryGetCachedItem(allCacheKey, out string[]? cachedSections) == true)
            return cachedSections!;

        string[] sections = await ReadSectionsFromDatabaseAsync(cancellationToken);

        if (principal != null)
            principal.SetCachedItem(allCacheKey, sections, CacheLifetime);

        return sections;
    }

    /// <summary>
    /// Returns the keys of one section, cached under prefix+section. On a miss it reads the keys
    /// from the table and the mapper, which also caches each key's value.
    /// </summary>
    public static async Task<string[]> GetKeysAsync(string section, CancellationToken cancellationToken = default)
    {
        ClaimsPrincipal principal = SoContext.CurrentPrincipal!;
        string sectionCacheKey = SectionCacheKey(section);
        if (principal?.TryGetCachedItem(sectionCacheKey, out string[]? cachedKeys) == true)
            return cachedKeys!;

        string[] keys = await ReadKeysFromDatabaseAsync(section, cancellationToken);

        if (principal != null)
            principal.SetCachedItem(sectionCacheKey, keys, CacheLifetime);

        return keys;
    }

    /// <summary>
    /// Always rereads the section's keys from the database, bypassing any cached list, and
    /// overwrites the cached key list with the result.
    /// </summary>
    public static async Task<string[]> SetKeys(string section, CancellationToken cancellationToken)
    {
        string sectionCacheKey = SectionCacheKey(section);
        string[] keys = await ReadKeysFromDatabaseAsync(section, cancellationToken);

        if (SoContext.CurrentPrincipal != null)
            SoContext.CurrentPrincipal.SetCachedItem(sectionCacheKey, keys, CacheLifetime);

        return keys;
    }

    /// <summary>
    /// Reads every visible preference row in one query and groups the rows by section. The grouping
    /// relies on the section/key/level ordering that AddLevelRestrictions adds when its second
    /// argument is true. Mapped sections are then fetched into the cache and appended to the
    /// returned list.
    /// </summary>
    internal static async Task<string[]> ReadSectionsFromDatabaseAsync(CancellationToken cancellationToken)
    {
        var sections = new List<string>();
        List<string>? keys = null;

        ClaimsPrincipal principal = SoContext.CurrentPrincipal!;

        var search = S.NewSelect<UserPreferenceTableInfo>();
        search.Origin = "UserPreference.ReadSectionsFromDatabase";
        SoPreference.AddLevelRestrictions(search, true);

        string? lastSection = null;
        foreach (var record in await search.RecordsAsync(t => new FieldInfo[] { t.Prefkey, t.Prefsection, t.Prefvalue }, cancellationToken)
            .Select(r => (Section: r.Table.Prefsection[r], Key: r.Table.Prefkey[r], Value: r.Table.Prefvalue[r]))
            .ToArrayAsync(cancellationToken))
        {
            // Keeps the section list distinct while preserving the order in which sections first
            // appear.
            if (!sections.Contains(record.Section))
                sections.Add(record.Section);

            // Rows arrive sorted by section, so a change of section means the previous section's
            // keys are complete. For example, with rows (A,k1), (A,k2), (B,k1), reaching B caches
            // [k1,k2] under "UPCacheA".
            if (lastSection == null || lastSection != record.Section)
            {
                // True on every change of section except the first, where keys is still null and
                // the else branch creates the list.
                if (keys != null && lastSection != null)
                {
                    if (principal != null)
                        principal.SetCachedItem<string[]>(SectionCacheKey(lastSection), [.. keys], CacheLifetime);

                    keys.Clear();
                }
                else
                {
                    // lastSection is empty the first time
                    keys = new List<string>();
                }
                lastSection = record.Section;
            }

            if (!keys!.Contains(record.Key))
                keys.Add(record.Key);

            // Rows for one key arrive in Deflevel order, so each later row overwrites the cached
            // value. The value left in the cache is the one from the row sorted last.
            if (principal != null)
                principal.SetCachedItem(
                    IndividualCacheKey(record.Section, record.Key),
                    record.Value,
                    CacheLifetime);
        }

        // Each mapped section is fetched into the cache here, because its values are not in the
        // UserPreference rows just read.
        var mapper = ClassFactory.CreateRequired<ServicePreferenceMapper>();
        foreach (var mappedSection in mapper.MappedSections)
            mapper.CheckForMappingAndFetchIntoCache(mappedSection);

        sections.AddRange(mapper.MappedSections);

        return sections.ToArray();
    }


    /// <summary>
    /// Collects a section's distinct keys from the visible rows plus the mapper's keys. It caches
    /// each row's value on the way through.
    /// </summary>
    internal static async Task<string[]> ReadKeysFromDatabaseAsync(string section, CancellationToken cancellationToken)
    {
        // The default comparer makes duplicate detection case-sensitive, so "Key" and "key" both
        // survive.
        var keys = new HashSet<string>();

        var search = S.NewSelect<UserPreferenceTableInfo>(
            t => t.Prefsection.Equal(section));
        search.Origin = "UserPreference.ReadKeysFromDatabase";

        SoPreference.AddLevelRestrictions(search, true);

        var dbPrefs = search.RecordsAsync(t => new FieldInfo[] { t.UserpreferenceId, t.Prefkey, t.Prefvalue, t.Deflevel }, cancellationToken)
            .Select(r => (ID: r.Table.UserpreferenceId[r], Key: r.Table.Prefkey[r], Value: r.Table.Prefvalue[r], DefLevel: r.Table.Deflevel[r]))
            .ToArrayAsync(cancellationToken);

        foreach (var item in await dbPrefs)
        {
            // When a key has rows at several levels, each row overwrites the cache in turn. The
            // value from the row sorted last by AddLevelRestrictions stays.
            SetCachedValue(item.ID, section, item.Key, item.Value, item.DefLevel);
            if (!keys.Contains(item.Key))
                keys.Add(item.Key);
        }

        string[] mappedKeys = ClassFactory.CreateRequired<ServicePreferenceMapper>().CheckForMappingAndFetchIntoCache(section);

        foreach (var k in mappedKeys)
            keys.Add(k);

        return [.. keys];
    }

    /// <summary>
    /// The attribute generates a synchronous twin of this method. This query returns the value of
    /// the highest-Deflevel row among the levels the user can see.
    /// </summary>
    [CreateSyncVersion(OmitNullableDirective = true)]
    private static async Task<string?> ReadSingleKeyFromDatabaseAsync(string section, string key, CancellationToken cancellationToken = default)
    {
        var search = S.NewSelect<UserPreferenceTableInfo>(
            t => t.Prefsection.Equal(section).And(t.Prefkey.Equal(key)));
        search.Origin = "UserPreference.GetKey";
        // No section/key ordering is added, so the descending Deflevel sort below is the only
        // ordering and FirstOrDefault picks the highest level.
        SoPreference.AddLevelRestrictions(search, false);
        search.OrderBy.Add(search.Table.Deflevel, OrderBySortType.Desc);

        var dbPref = await search.RecordsAsync(t => new FieldInfo[] { t.UserpreferenceId, t.Prefvalue, t.Deflevel }, cancellationToken)
          .Select(r => new { ID = r.Table.UserpreferenceId[r], Value = r.Table.Prefvalue[r], DefLevel = r.Table.Deflevel[r] })
          .FirstOrDefaultAsync(cancellationToken);

        // A miss is cached as a null value. PrivateGetStringAsync turns a cached null into the
        // caller's default, so the next lookup for this key does not query again.
        if (dbPref == null)
            SetCachedValue(0, section, key, null, 0);
        else
            SetCachedValue(dbPref.ID, section, key, dbPref.Value, dbPref.DefLevel);

        return dbPref?.Value;
    }

    /// <summary>
    /// Marked obsolete as an error, so any call fails to compile. The body only returns null.
    /// </summary>
    [Obsolete("Please do not manipulate preferences by ID, only use section/key", true)]
    public static UserPreferenceCacheObject? GetSectionAndKeyFromId(int primaryId)
    {
        return null;
    }

    /// <summary>
    /// Resolves the value through cache, mapper or database, then applies the same post-processing
    /// as every other read path, which masks sms/pluginconfig passwords.
    /// </summary>
    [CreateSyncVersion(OmitNullableDirective = true)]
    public static async Task<string> GetStringAsync(string section, string key, string defaultValue, CancellationToken cancellationToken = default)
    {
        string value = await PrivateGetStringAsync(section, key, defaultValue, cancellationToken);

        value = PostProcessPreference(section, key, value);

        return value;
    }

    /// <summary>
    /// When the owner is the current user, each item is resolved through the normal cached path,
    /// with the item's value used as the default. For any other owner, one query covers all
    /// requested sections at that owner's individual and group levels plus the shared levels. Each
    /// item then takes the matching row with the largest Deflevel.
    /// </summary>
    [CreateSyncVersion(OmitNullableDirective = true)]
    public static async Task<(string section, string key, string value)[]> GetOwnerPreferencesAsync(int ownerId, int groupId, (string section, string key, string value)[] items, CancellationToken cancellationToken = default)
    {
        if (SoContext.CurrentPrincipal?.GetAssociateId() == ownerId)
        {
            var re = new List<(string section, string key, string value)>();
            foreach (var item in items)
            {
                string section = item.section;
                string key = item.key;
                string defaultValue = item.value;
                string preferenceValue = await GetStringAsync(section, key, defaultValue, cancellationToken);

                re.Add((section, key, preferenceValue));
            }
            return [.. re];
        }

        // Item1 is the section part of each tuple; one query per distinct section name is avoided
        // by using an In restriction.
        string[] sections = [.. items.Select(i => i.Item1).Distinct()];
        var valuesFromDB = await ReadValuesFromSectionsFromDatabaseAsync(sections, ownerId, groupId, cancellationToken);
        return [.. items.Select(item =>
        {
            // Matching is case-insensitive on both section and key. For example, rows (A,X,"5")
            // and (A,x,"7"), where "7" has the larger Deflevel, give "7" for item (A,x).
            string val = valuesFromDB
              .Where(v => v.Item1.Equals(item.section, StringComparison.OrdinalIgnoreCase) && v.Item2.Equals(item.key, StringComparison.OrdinalIgnoreCase))
              .OrderByDescending(v => v.Item4)
              .Select(x => x.Item3)
              .FirstOrDefault();

            // An empty stored value counts as missing and yields the item's default. Only values
            // read from the database are post-processed.
            string ret = string.IsNullOrEmpty(val)
              ? item.value
              : PostProcessPreference(item.section, item.key, val);

            return (item.section, item.key, ret);
        })];
    }

    /// <summary>
    /// Unlike the other queries, this one restricts by the owner and group passed in rather than
    /// the current principal's. It adds no ordering, because the caller picks the row itself.
    /// </summary>
    [CreateSyncVersion(OmitNullableDirective = true)]
    private static async Task<(string, string, string, PreferenceLevel)[]> ReadValuesFromSectionsFromDatabaseAsync(string[] sections, int ownerId, int groupId, CancellationToken cancellationToken)
    {
        var search = S.NewSelect<UserPreferenceTableInfo>(
            t => t.Prefsection.In(sections));
        search.Origin = "UserPreference.ReadValuesFromSectionsFromDatabase";
        SoPreference.AddLevelRestrictions(search, false, ownerId, groupId);

        var records = search.RecordsAsync(t => new FieldInfo[] { t.Prefsection, t.Prefkey, t.Prefvalue, t.Deflevel }, cancellationToken)
        .Select(r => (t_prefSection: r.Table.Prefsection[r], t_prefKey: r.Table.Prefkey[r], t_prefValue: r.Table.Prefvalue[r], t_defLevel: r.Table.Deflevel[r]));

        return await records.ToArrayAsync(cancellationToken);
    }

    /// <summary>
    /// Only section "sms" with key "pluginconfig" is changed, matched case-insensitively; every
    /// other value is returned as stored.
    /// </summary>
    private static string PostProcessPreference(string section, string key, string prefValue)
    {
        if (section.ToLowerInvariant() == "sms" && key.ToLowerInvariant() == "pluginconfig")
        {
            return SmsPluginDecoder(prefValue);
        }
        return prefValue;
    }
    /// <summary>
    /// Treats the value as newline-separated lines. Any line that splits into exactly two parts,
    /// with a first part containing "password" in any case, gets its second part replaced by five
    /// bullet characters. Every line is rebuilt through the reassembly helper, including lines left
    /// unchanged.
    /// </summary>
    private static string SmsPluginDecoder(string rawValue)
    {
        string[] lines = rawValue.Split('\n');
        for (int i = 0; i < lines.Length; i++)
        {
            string[] lineTuple = ServicePreferenceMappings.SmsPluginSplitAndTrimLine(lines[i]);
            if (lineTuple.Length == 2 && lineTuple[0].ToLowerInvariant().Contains("password"))
                lineTuple[1] = "•••••";
            lines[i] = ServicePreferenceMappings.SmsPluginReassembleLine(lineTuple);
        }
        return string.Join("\n", lines);
    }


    /// <summary>
    /// Resolution order is cache, then mapper, then the UserPreference table. A cached null and a
    /// missing row both yield defaultValue.
    /// </summary>
    [CreateSyncVersion(OmitNullableDirective = true)]
    private static async Task<string?> PrivateGetStringAsync(string section, string key, string defaultValue, CancellationToken cancellationToken = default)
    {
        string cacheKey = IndividualCacheKey(section, key);
        ClaimsPrincipal? principal = SoContext.CurrentPrincipal;

        // A hit returns here without touching the mapper or database, so a cached null stops
        // further lookups until the entry expires.
        if (principal != null && principal.TryGetCachedItem<string>(cacheKey, out var value))
            return value ?? defaultValue;

        // Called on every cache miss. It fetches a mapped section's values into the cache and
        // returns its keys. A case-insensitive match means the value now sits in the cache, and it
        // is read back from there.
        if (ClassFactory.CreateRequired<ServicePreferenceMapper>()
            .CheckForMappingAndFetchIntoCache(section).Any(x => x.Equals(key, StringComparison.OrdinalIgnoreCase)))
            return principal?.GetCachedItem<string>(cacheKey) ?? defaultValue;
        else
            return await ReadSingleKeyFromDatabaseAsync(section, key, cancellationToken) ?? defaultValue;
    }

    /// <summary>
    /// Caches one value under prefix+section-key. Nothing happens when there is no current
    /// principal.
    /// </summary>
    public static void SetCachedValue(string section, string key, string value)
    {
        ClaimsPrincipal? principal = SoContext.CurrentPrincipal;
        if (principal != null)
        {
            principal.SetCachedItem(IndividualCacheKey(section, key), value, CacheLifetime);
        }
    }
    /// <summary>
    /// Caches the value, then keeps the section's cached key list in step. A new key is appended
    /// only if that list is already cached. If it is not cached, nothing is added, and the next
    /// GetKeysAsync reloads the list from the database.
    /// </summary>
    public static void SetCachedValue(int primaryId, string section, string key, string? value, PreferenceLevel level)
    {
        var principal = SoContext.CurrentPrincipal;
        if (principal != null)
        {
            // A null value is passed through on purpose; this is how
            // ReadSingleKeyFromDatabaseAsync records a missing preference.
            SetCachedValue(section, key, value!);

            string sectionCacheKey = SectionCacheKey(section);
            // This key comparison is ordinal and case-sensitive, unlike the section and key
            // matching in GetOwnerPreferencesAsync.
            if (principal.TryGetCachedItem<string[]>(sectionCacheKey, out var allKeysInSection)
                && !allKeysInSection!.Any(k => string.Equals(k, key)))
            {
                principal.SetCachedItem(sectionCacheKey, allKeysInSection!.Union([key]).ToArray(), CacheLifetime);
            }

            // Security.Sentry caches file preferences, and needs to re-fetch if the actual preference changed
            if (level == PreferenceLevel.SystemWide && StringComparer.OrdinalIgnoreCase.Equals(section, "Functions")
              && StringComparer.OrdinalIgnoreCase.Equals(key, "MandatoryContactOnPerson"))
                ClassFactory.ForgetInstance(typeof(SentryBehaviourPreferenceCache));

            // Any change in this section, at any level, drops the cached
            // SentryBehaviourPreferenceCache instance so that it is rebuilt on next use.
            if ("SentryAddonNames".Equals(section, StringComparison.OrdinalIgnoreCase))
                ClassFactory.ForgetInstance(typeof(SentryBehaviourPreferenceCache));
        }
    }

    /// <summary>
    /// Uses an empty string as the default, so a missing preference comes back as "" rather than
    /// null.
    /// </summary>
    [CreateSyncVersion(OmitNullableDirective = true)]
    public static async Task<string> GetStringAsync(string section, string key, CancellationToken cancellationToken = default)
    {
        return await GetStringAsync(section, key, "", cancellationToken);
    }

    /// <summary>
    /// The default is passed as "True" or "False"; these strings parse back to the same bool
    /// through bool.TryParse when the preference is missing.
    /// </summary>
    [CreateSyncVersion(OmitNullableDirective = true)]
    public static async Task<bool> GetBoolAsync(string section, string key, bool defaultValue, CancellationToken cancellationToken = default)
    {
        return ParseBooleanPreference(await GetStringAsync(section, key, defaultValue.ToString(), cancellationToken), defaultValue);
    }

    /// <summary>
    /// Comparison happens after lowercasing and trimming. For example, " Yes " becomes "yes" and
    /// gives true, "false" falls through to bool.TryParse and gives false, and "2" returns
    /// defaultValue.
    /// </summary>
    public static bool ParseBooleanPreference(string value, bool defaultValue)
    {
        value = value.ToLowerInvariant().Trim();

        if (value is "yes" or "y" or "t" or "1")
            return true;
        if (value is "no" or "n" or "f" or "0")
            return false;

        return bool.TryParse(value, out bool result)
          ? result
          : defaultValue;
    }

    /// <summary>
    /// Any value that int.TryParse rejects, including an empty stored string, returns defaultValue.
    /// </summary>
    [CreateSyncVersion(OmitNullableDirective = true)]
    public static async Task<int> GetIntAsync(string section, string key, int defaultValue, CancellationToken cancellationToken = default)
    {
        if (int.TryParse(await GetStringAsync(section, key, defaultValue.ToString(), cancellationToken), out int result))
            return result;
        else
            return defaultValue;
    }

    /// <summary>
    /// Dates are stored as integers via TimeConverter. The default goes through the same
    /// conversion, so a missing value comes back as the converted default.
    /// </summary>
    public static async Task<DateTime> GetDateTimeAsync(string section, string key, DateTime defaultValue, CancellationToken cancellationToken = default)
    {
        int result = await GetIntAsync(section, key, TimeConverter.DateTime2TimeTLocal(defaultValue), cancellationToken);
        return TimeConverter.TimeTLocal2DateTime(result);
    }

    /// <summary>
    /// A missing or unparsable value gives 0, which is converted with TimeTLocal2DateTime like any
    /// stored value.
    /// </summary>
    public static async Task<DateTime> GetDateTimeAsync(string section, string key, CancellationToken cancellationToken = default)
    {
        const int defaultValue = 0;
        int result = await GetIntAsync(section, key, defaultValue, cancellationToken);
        return TimeConverter.TimeTLocal2DateTime(result);
    }
    /// <summary>
    /// Uses the current principal's associate and group ids, or -1 for each when there is no
    /// principal. A -1 associate id drops the individual and group clauses below.
    /// </summary>
    internal static void AddLevelRestrictions(TargetedSelect<UserPreferenceTableInfo> search, bool addOrderBy)
    {
        var principal = SoContext.CurrentPrincipal;
        int associateId = principal?.GetAssociateId() ?? -1;
        int groupId = principal?.GetGroupId() ?? -1;

        AddLevelRestrictions(search, addOrderBy, associateId, groupId);
    }

    /// <summary>
    /// Restricts rows to those a given user sees. These are Individual rows owned by the associate,
    /// Group rows owned by the group, and Database rows owned by the current QuadaDor's
    /// TravelCurrentId. SystemWide and HardDefault rows are included when their owner is 0.
    /// </summary>
    private static void AddLevelRestrictions(TargetedSelect<UserPreferenceTableInfo> search, bool addOrderBy, int associateId, int groupId)
    {
        And compAssoc = search.Table.OwnerId.Equal(associateId).And(search.Table.Deflevel.Equal(PreferenceLevel.Individual));
        And compGroup = search.Table.OwnerId.Equal(groupId).And(search.Table.Deflevel.Equal(PreferenceLevel.Group));
        And compTravel = search.Table.OwnerId.Equal(QuadaDor.GetCurrent()!.TravelCurrentId).And(search.Table.Deflevel.Equal(PreferenceLevel.Database));
        And compSystem = search.Table.OwnerId.Equal(0).And(search.Table.Deflevel.Equal(PreferenceLevel.SystemWide));
        And compCustomer = search.Table.OwnerId.Equal(0).And(search.Table.Deflevel.Equal(PreferenceLevel.HardDefault));
        Or compFull;


        // The individual and group clauses depend only on a positive associate id; a non-positive
        // group id is still used as is in the group clause.
        if (associateId > 0)
        {
            compFull = compAssoc
          .Or(compGroup)
          .Or(compTravel)
          .Or(compSystem)
          .Or(compCustomer);
        }
        else
        {
            compFull = compTravel
          .Or(compSystem)
          .Or(compCustomer);
        }

        // The level filter is ANDed with any restriction the caller already set, such as a section
        // or key filter.
        search.RestrictionAnd(compFull);

        // ReadSectionsFromDatabaseAsync depends on this section, key, Deflevel ordering to group
        // rows by section and to let the last row per key win in the cache.
        if (addOrderBy)
        {
            search.OrderBy.Add(search.Table.Prefsection);
            search.OrderBy.Add(search.Table.Prefkey);
            search.OrderBy.Add(search.Table.Deflevel);
        }
    }

    // The synchronous forms the services and call-home code use; each waits for its async twin.
    public static void SetPreference(string section, string key, int value) => SetPreferenceAsync(section, key, value).GetAwaiter().GetResult();

    public static void SetPreference(string section, string key, bool value) => SetPreferenceAsync(section, key, value).GetAwaiter().GetResult();

    public static void SetPreference(string section, string key, DateTime value) => SetPreferenceAsync(section, key, value).GetAwaiter().GetResult();

    public static void SetPreference(string section, string key, string value) => SetPreferenceAsync(section, key, value).GetAwaiter().GetResult();

    /// <summary>
    /// Synchronous form of the full overload; it returns the saved row's id, or the mapper's id for
    /// a mapped preference.
    /// </summary>
    public static int SetPreference(string section, string key, string value, int ownerId, PreferenceLevel level, bool removeOnLowerLevels = false, bool skipPermissionCheck = false) =>
        SetPreferenceAsync(section, key, value, ownerId, level, removeOnLowerLevels, skipPermissionCheck).GetAwaiter().GetResult();

    public static async Task SetPreferenceAsync(string section, string key, int value, CancellationToken cancellationToken = default) =>
        await SetPreferenceAsync(section, key, value.ToString(), cancellationToken);

    /// <summary>
    /// Booleans are stored as "1" or "0", which ParseBooleanPreference reads back.
    /// </summary>
    public static async Task SetPreferenceAsync(string section, string key, bool value, CancellationToken cancellationToken = default) =>
        await SetPreferenceAsync(section, key, value ? "1" : "0", cancellationToken);

    /// <summary>
    /// Dates are stored as the integer from TimeConverter.DateTime2TimeTLocal, the form the
    /// GetDateTimeAsync methods read back.
    /// </summary>
    public static async Task SetPreferenceAsync(string section, string key, DateTime value, CancellationToken cancellationToken = default) =>
        await SetPreferenceAsync(section, key, TimeConverter.DateTime2TimeTLocal(value), cancellationToken);

    /// <summary>
    /// Writes at the highest level the preference description allows, which is Individual when no
    /// description exists. The owner is the current group for Group, the current associate for
    /// Individual, and 0 for every other level.
    /// </summary>
    public static async Task SetPreferenceAsync(string section, string key, string value, CancellationToken cancellationToken = default)
    {
        if (SoContext.CurrentPrincipal == null)
            throw new SoSessionException("Not authenticated", true);

        PreferenceLevel level = GetMaxLevelFromDesc(section, key);
        int ownerId = level switch
        {
            PreferenceLevel.Group => SoContext.CurrentPrincipal.GetGroupId(),
            PreferenceLevel.Individual => SoContext.CurrentPrincipal.GetAssociateId(),
            _ => 0
        };

        await SetPreferenceAsync(section, key, value, ownerId, level, cancellationToken: cancellationToken);
    }

    /// <summary>
    /// Checks rights unless skipped and lets the mapper save first. A returned id of 0 means the
    /// preference is not mapped and is saved in the UserPreference table instead. Either way the
    /// new value is then put into the cache, so the next read skips the database.
    /// </summary>
    public static async Task<int> SetPreferenceAsync(string section, string key, string value, int ownerId, PreferenceLevel level, bool removeOnLowerLevels = false, bool skipPermissionCheck = false, CancellationToken cancellationToken = default)
    {
        if (!skipPermissionCheck && !CheckPermissions(section, key, level, ownerId))
        {
            throw new SoIllegalOperationException("[SR_USER_NOT_ALLOWED_TO_PERFORM_OPERATION]", "[SR_USER_NOT_ALLOWED_TO_PERFORM_OPERATION]");
        }

        int id = await ClassFactory.CreateRequired<ServicePreferenceMapper>()
        .CheckForMappingAndSavePreferenceAsync(section, key, value, ownerId, cancellationToken);

        // If there is no mapping to another table for this pref, save it in UserPreference table
        if (id == 0)
        {
            id = await SaveInUserPreferenceTableAsync(section, key, value, ownerId, level, removeOnLowerLevels, cancellationToken);
        }

        // Update the cached value for this pref to avoid refetching from DB
        SetCachedValue(id, section, key, value, level);

        return id;
    }

    /// <summary>
    /// Updates the row matching this exact section, key, level and owner, or creates it. It then
    /// deletes any other rows with those same four values. When asked, it also deletes the same
    /// section/key at every Deflevel greater than level, for all owners.
    /// </summary>
    private static async Task<int> SaveInUserPreferenceTableAsync(string section, string key, string value, int ownerId,
      PreferenceLevel level, bool removeOnLowerLevels, CancellationToken cancellationToken)
    {
        var customSearch = new UserPreferenceRow.CustomSearch();
        customSearch.Restriction = customSearch.TableInfo.Prefsection.Equal(section)
          .And(customSearch.TableInfo.Prefkey.Equal(key))
          .And(customSearch.TableInfo.Deflevel.Equal(level))
          .And(customSearch.TableInfo.OwnerId.Equal(ownerId));

        var dbPref = await customSearch.ToUserPreferenceRowAsync(cancellationToken);

        if (dbPref.IsNew)
        {
            var desc = GetMaxLevelFromDesc(section, key);
            // GetMaxLevelFromDesc already falls back to Individual when there is no description;
            // this also covers a described level whose numeric value is not positive.
            dbPref.Maxlevel = (int)desc > 0 ? desc : PreferenceLevel.Individual;
            dbPref.Prefsection = section;
            dbPref.Prefkey = key;
            dbPref.OwnerId = ownerId;
        }
        dbPref.Deflevel = level;
        dbPref.Prefvalue = value;
        // From here on the save and both delete passes run with CancellationToken.None, so a
        // caller's cancellation cannot stop them between the write and the cleanup.
        cancellationToken = CancellationToken.None;
        await dbPref.SaveAsync();

        // Duplicate rows at the same section, key, level and owner would make the value read back
        // ambiguous, so all but the saved row are deleted in one batch.
        var deleteStatements = await S.NewSelect<UserPreferenceTableInfo>(t => t.Prefsection.Equal(section).And(t.Prefkey.Equal(key))
          .And(t.Deflevel.Equal(level)).And(t.OwnerId.Equal(ownerId)).And(t.UserpreferenceId.UnEqual(dbPref.UserpreferenceId)))
          .RecordsAsync(t => t.UserpreferenceId, cancellationToken)
          .Select(r => S.NewDelete<UserPreferenceTableInfo>(r.Table.UserpreferenceId[r]))
          .ToArrayAsync(cancellationToken);

        if (deleteStatements.Length > 0)
            await new BatchSave(deleteStatements).ExecuteNonQueryAsync(cancellationToken);

        // Should the preferences on lower levels be removed?
        if (removeOnLowerLevels)
        {
            // No owner restriction here: rows with a greater Deflevel are removed for every owner,
            // not only for the owner just written.
            var deleteStatements2 = await S.NewSelect<UserPreferenceTableInfo>(t => t.Prefsection.Equal(section).And(t.Prefkey.Equal(key))
              .And(t.Deflevel.GreaterThan(level)).And(t.UserpreferenceId.UnEqual(dbPref.UserpreferenceId)))
              .RecordsAsync(t => t.UserpreferenceId, cancellationToken)
              .Select(r => S.NewDelete<UserPreferenceTableInfo>(r.Table.UserpreferenceId[r]))
              .ToArrayAsync(cancellationToken);

            if (deleteStatements2.Length > 0)
                await new BatchSave(deleteStatements2).ExecuteNonQueryAsync(cancellationToken);
        }

        return dbPref.UserpreferenceId;
    }

    /// <summary>
    /// Reads exactly one level and owner, with no fallback across levels and no cache write. It
    /// returns "" when permission is denied or no row exists. SystemWide preferences that the
    /// mapper handles are fetched through the mapper's cache instead of the table.
    /// </summary>
    [CreateSyncVersion(OmitNullableDirective = true)]
    public static async Task<string> GetPreferenceAsync(string section, string key, int ownerId, PreferenceLevel level,
      bool skipPermissionCheck = false, CancellationToken cancellationToken = default)
    {
        if (!skipPermissionCheck && !CheckPermissions(section, key, level, ownerId))
            return "";

        var mapper = ClassFactory.CreateRequired<ServicePreferenceMapper>();

        if (level == PreferenceLevel.SystemWide && mapper.Mappings.ContainsKey((section, key)))
        {
            mapper.CheckForMappingAndFetchIntoCache(section);
            string a = SoContext.CurrentPrincipal?.GetCachedItem<string>(IndividualCacheKey(section, key)) ?? "";
            return PostProcessPreference(section, key, a);
        }

        string val = await S.NewSelect<UserPreferenceTableInfo>(t => t.Prefsection.Equal(section)
          .And(t.Prefkey.Equal(key))
          .And(t.Deflevel.Equal(level))
          .And(t.OwnerId.Equal(ownerId)))
          .RecordsAsync(t => t.Prefvalue, cancellationToken)
          .Select(r => r.Table.Prefvalue[r])
          .FirstOrDefaultAsync(cancellationToken) ?? "";

        return val;
    }

    private static string KeyPrefix { get { return "UPCache"; } }
    /// <summary>
    /// For example, section "Functions" uses "UPCacheFunctions" for its key list, and key "X" in it
    /// uses "UPCacheFunctions-X" for its value.
    /// </summary>
    public static string SectionCacheKey(string section) => KeyPrefix + section;
    public static string IndividualCacheKey(string section, string key) => KeyPrefix + section + "-" + key;
    private static string GlobalCacheKey() => KeyPrefix;
    /// <summary>
    /// Denies any level above the described maximum, comparing enum values. Writing or reading
    /// one's own Individual preference is always allowed at that point. Everything else, such as
    /// another user's or a group's value, needs the "admin-preferences" or "admin-all" function
    /// right.
    /// </summary>
    private static bool CheckPermissions(string section, string key, PreferenceLevel level, int associateId)
    {
        PreferenceLevel maxLevel = GetMaxLevelFromDesc(section, key);

        if (maxLevel < level)
            return false;

        if (level == PreferenceLevel.Individual
            && SoContext.CurrentPrincipal!.GetAssociateId() == associateId)
        {
            return true;
        }

        var funcRights = ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<FunctionRightCache>();
        if (!funcRights.HasFunctionRight("admin-preferences")
          && !funcRights.HasFunctionRight("admin-all"))
        {
            return false;
        }

        return true;
    }

    /// <summary>
    /// Returns the MaxLevel from the cached preference description, or Individual when the
    /// section/key has no description.
    /// </summary>
    private static PreferenceLevel GetMaxLevelFromDesc(string section, string key)
    {
        PrefDescRecordData? desc = ClassFactory.Create<PrefDescCache>().GetDescription(section, key);
        return desc?.MaxLevel ?? PreferenceLevel.Individual;
    }
}
