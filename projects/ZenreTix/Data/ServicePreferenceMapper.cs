/*
 * Moves preference values between the ServicePreferenceMappings table and the stores that actually
 * hold them: registry rows, config rows, password rules rows 1 and 2, and ejuser rows. For reads,
 * FetchRegistryItems and FetchFieldItems pick the mappings for a section and query the backing
 * table once. They turn each column, bit or registry part into a string and pass it to a
 * SavePreferenceValue callback. The public fetch methods differ mainly in that callback: a cache
 * writer, a per-associate collector, or a single-match recorder. For writes,
 * CheckForMappingAndSavePreferenceAsync picks one Save method by mapping type, and that method
 * loads, changes and saves a row. Registry reads also store defaults for missing rows, so a fetch
 * can write to the database.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using Microsoft.Extensions.Logging;

using ZenreTix;
using ZenreTix.CRM;
using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Entity;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.Cache;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Threading;
using ZenreTix.Util;

namespace ZenreTix.Data;

/// <summary>
/// Keeps no state between calls besides the injected mappings and cache manager; each call builds
/// its own result lists and callbacks.
/// </summary>
public class ServicePreferenceMapper {
    public ServicePreferenceMapper(ServicePreferenceMappings mappings, ICacheManager cacheManager) {
        _mappings = mappings;
        _cacheManager = cacheManager;
    }

    public HashSet<string> MappedSections => _mappings.MappedSections;

    public Dictionary<(string Section, string Key), ServicePreferenceMappings.PreferenceMappingInfo> Mappings => _mappings.Mappings;

    /// <summary>
    /// Returns the keys whose values were pushed into the SoPreference cache, or an empty array
    /// without any query when the section has no mapping. One key is added per row read, so the
    /// same key can appear more than once.
    /// </summary>
    public string[] CheckForMappingAndFetchIntoCache(string section) {
        // The cache is keyed by prefId, section, key and level; tablePrimaryKey is ignored here.
        void saveToCache(int prefId, string actualSection, string actualKey, int tablePrimaryKey, PreferenceLevel level, string value) {
            SoPreference.SetCachedValue(prefId, actualSection, actualKey, value, level);
        }

        if (!_mappings.MappedSections.Contains(section))
            return new string[0];

        var savedToCache = new List<string>();
        savedToCache.AddRange(FetchRegistryItems(section, _mappings, saveToCache));
        savedToCache.AddRange(FetchFieldItems<ConfigTableInfo>(section, _mappings, ServicePreferenceMappings.PreferenceMappingType.Config, ServicePreferenceMappings.PreferenceMappingType.ConfigFlag, PreferenceLevel.SystemWide, saveToCache));
        // Individual values are loaded only for a signed-in ejuser; the id is passed as
        // forceRowId, so only that user's row is selected.
        var currentEjUserId = SoContext.CurrentPrincipal.GetEjUserId();
        if (currentEjUserId != 0)
            savedToCache.AddRange(FetchFieldItems<EjuserTableInfo>(section, _mappings, ServicePreferenceMappings.PreferenceMappingType.EjUser, ServicePreferenceMappings.PreferenceMappingType.EjUserFlag, PreferenceLevel.Individual, saveToCache, currentEjUserId));
        // Password rules rows 1 and 2 are read in separate calls. A mapping with ForceRowId 0
        // passes the filter in both, so its value is written twice and row 2's write comes last.
        savedToCache.AddRange(FetchFieldItems<PasswordRulesTableInfo>(section, _mappings, ServicePreferenceMappings.PreferenceMappingType.PasswordRules, ServicePreferenceMappings.PreferenceMappingType.None, PreferenceLevel.SystemWide, saveToCache, 1));
        savedToCache.AddRange(FetchFieldItems<PasswordRulesTableInfo>(section, _mappings, ServicePreferenceMappings.PreferenceMappingType.PasswordRules, ServicePreferenceMappings.PreferenceMappingType.None, PreferenceLevel.SystemWide, saveToCache, 2));
        return savedToCache.ToArray();
    }

    /// <summary>
    /// Collects individual values from every ejuser row for four fixed sections. No forceRowId is
    /// passed, so the select has no row restriction.
    /// </summary>
    public List<(string section, string key, int assocId, string settingsValue)> FetchIndividualValues() {
        var retVal = new List<(string section, string key, int assocId, string settingsValue)>();
        var assocCache = _cacheManager.GetOrCreate<AssociateCache>();

        // For ejuser fields tablePrimaryKey is the ejuser id; it is turned back into an associate
        // id, and rows with no associate are dropped.
        void addIndividualValue(int prefId, string actualSection, string actualKey, int tablePrimaryKey, PreferenceLevel level, string value) {
            // 0 for Administrator, Operator and RepId values etc.
            var assocId = assocCache.GetEjUserAssociateId(tablePrimaryKey);

            if (assocId != 0)
                retVal.Add((actualSection, actualKey, assocId, value));
        }

        FetchFieldItems<EjuserTableInfo>("request", _mappings, ServicePreferenceMappings.PreferenceMappingType.EjUser, ServicePreferenceMappings.PreferenceMappingType.EjUserFlag, PreferenceLevel.Individual, addIndividualValue);
        FetchFieldItems<EjuserTableInfo>("notification", _mappings, ServicePreferenceMappings.PreferenceMappingType.EjUser, ServicePreferenceMappings.PreferenceMappingType.EjUserFlag, PreferenceLevel.Individual, addIndividualValue);
        FetchFieldItems<EjuserTableInfo>("notificationEmail", _mappings, ServicePreferenceMappings.PreferenceMappingType.EjUser, ServicePreferenceMappings.PreferenceMappingType.EjUserFlag, PreferenceLevel.Individual, addIndividualValue);
        FetchFieldItems<EjuserTableInfo>("notificationSms", _mappings, ServicePreferenceMappings.PreferenceMappingType.EjUser, ServicePreferenceMappings.PreferenceMappingType.EjUserFlag, PreferenceLevel.Individual, addIndividualValue);

        return retVal;
    }

    /// <summary>
    /// Returns (0, "") when the key is unmapped or nothing matched. Throws when the requested level
    /// differs from the mapped level, or when more than one source yields a value.
    /// </summary>
    public (int servicePrefId, string value) FetchSinglePreference(string section, string key, PreferenceLevel prefLevel, int ownerId) {
        var retVal = (servicePrefId: 0, value: "");

        if (!_mappings.Mappings.TryGetValue((section, key), out var mapping))
            return retVal;

        int numberOfHits = 0;
        void storeSingleMatch(int prefId, string actualSection, string actualKey, int tablePrimaryKey, PreferenceLevel level, string value) {
            // The counter lives in the closure across all fetch calls below. A second hit throws
            // with both the first and the second pref id and value in the message.
            if (++numberOfHits > 1)
                throw new SoException($"Preference {section}.{key} got multiple mapping matches; have {retVal.servicePrefId}: {retVal.value}; second match {prefId}: {value}", true);
            retVal = (prefId, value);
        }

        // The level check runs before any database access, so a wrong-level request never triggers
        // the default writes in FetchRegistryItems.
        var restrictedPrefLevel = _mappings.MappedLevel(mapping.MappingType);
        if (restrictedPrefLevel != prefLevel)
            throw new SoIllegalOperationException($"Preference {section}.{key} is hard-mapped to level {restrictedPrefLevel} and cannot be requested at {prefLevel}", true);

        // ownerId is an associate id here and must become an ejuser id for the ejuser table. When
        // the level is not Individual, or the lookup gives 0, the ejuser fetch below is skipped.
        int ejUserIdForAssoc = 0;
        if (restrictedPrefLevel == PreferenceLevel.Individual) {
            var assocCache = _cacheManager.GetOrCreate<AssociateCache>();
            ejUserIdForAssoc = assocCache.GetAssociateEjUserId(ownerId);
        }

        // We call all fetch methods including registry to ensure we get our defaults filled in, but we look only for the specific key we're asking for.
        _ = FetchRegistryItems(section, this._mappings, storeSingleMatch, key);
        // forceRowId 0 leaves the config select unrestricted. If more than one config row exists,
        // a matched key reports once per row and hits the multiple-match exception.
        _ = FetchFieldItems<ConfigTableInfo>(section, this._mappings, ServicePreferenceMappings.PreferenceMappingType.Config, ServicePreferenceMappings.PreferenceMappingType.ConfigFlag, restrictedPrefLevel, storeSingleMatch, 0, key);
        // A mapping pinned with ForceRowId 2 fails the filter in the call for row 1 (1≠0, 2≠0,
        // 2≠1) and passes in the call for row 2. An unpinned mapping passes both calls and so
        // throws as a duplicate.
        _ = FetchFieldItems<PasswordRulesTableInfo>(section, this._mappings, ServicePreferenceMappings.PreferenceMappingType.PasswordRules, ServicePreferenceMappings.PreferenceMappingType.None, restrictedPrefLevel, storeSingleMatch, 1, key);
        _ = FetchFieldItems<PasswordRulesTableInfo>(section, this._mappings, ServicePreferenceMappings.PreferenceMappingType.PasswordRules, ServicePreferenceMappings.PreferenceMappingType.None, restrictedPrefLevel, storeSingleMatch, 2, key);

        if (ejUserIdForAssoc != 0)
            _ = FetchFieldItems<EjuserTableInfo>(section, this._mappings, ServicePreferenceMappings.PreferenceMappingType.EjUser, ServicePreferenceMappings.PreferenceMappingType.EjUserFlag, restrictedPrefLevel, storeSingleMatch, ejUserIdForAssoc, key);

        return retVal;
    }

    /// <summary>
    /// Keeps mappings whose section matches case-insensitively and whose type is fieldMapping or
    /// bitmaskMapping, then selects all their columns plus the primary key in one query. Every
    /// record produces one callback per mapping, with the row's primary key as tablePrimaryKey.
    /// </summary>
    private List<string> FetchFieldItems<Table>(string section, ServicePreferenceMappings mapper, ServicePreferenceMappings.PreferenceMappingType fieldMapping, ServicePreferenceMappings.PreferenceMappingType bitmaskMapping, PreferenceLevel targetLevel, SavePreferenceValue whereToSaveValue, int forceRowId = 0, string singleKey = "") where Table : TableInfo {
        var savedToCache = new List<string>();

        // With forceRowId 0 every mapping passes the row test. Otherwise a mapping passes only if
        // it is unpinned (ForceRowId 0) or pinned to that same row.
        var confMappings = mapper.Mappings
            .Where(m => StringComparer.OrdinalIgnoreCase.Equals(m.Key.Item1, section) &&
                        (m.Value.MappingType == fieldMapping || m.Value.MappingType == bitmaskMapping) &&
                        (forceRowId == 0 || m.Value.ForceRowId == 0 || m.Value.ForceRowId == forceRowId) &&
                        (singleKey == "" || StringComparer.OrdinalIgnoreCase.Equals(m.Key.Item2, singleKey)))
            .ToArray();

        // Returning early avoids running a select with no mapped columns.
        if (confMappings.Length == 0)
            return savedToCache;

        var findConfig = S.NewSelect<Table>();
        // Columns are looked up by name on the table. Several flag mappings that share one column
        // add it more than once.
        findConfig.ReturnFields.AddRange(confMappings.Select(w => findConfig.Table[w.Value.ColumnName]));
        findConfig.ReturnFields.Add(findConfig.Table.PrimaryKeyField);
        if (forceRowId != 0)
            findConfig.RestrictionAnd(findConfig.Table.PrimaryKeyField.Equal(forceRowId));

        foreach (var rec in findConfig.ExecuteReader()) {
            var pkId = findConfig.Table.PrimaryKeyField[rec];

            foreach (var confMap in confMappings) {
                var value = "";

                if (confMap.Value.MappingType == fieldMapping) {
                    // Field values are converted with ToString. A Decoder, if present, receives
                    // the key and that raw string.
                    value = rec.GetValue(findConfig.Table[confMap.Value.ColumnName]).ToString();
                    if (confMap.Value.Decoder != null)
                        value = confMap.Value.Decoder(confMap.Key.Item2, value);
                } else if (confMap.Value.MappingType == bitmaskMapping) {
                    // Example: FlagBitNo 3 gives mask 8. A column value of 12 (binary 1100) gives
                    // 12 & 8 = 8, so "1"; a value of 4 gives 0, so "0".
                    var bitmask = 1 << confMap.Value.FlagBitNo;
                    value = (rec.GetInt32(findConfig.Table[confMap.Value.ColumnName]) & bitmask) != 0 ? "1" : "0";
                }

                // FakeUserPrefId is the preference id reported for every table-backed value.
                whereToSaveValue(confMap.Value.FakeUserPrefId, confMap.Key.Item1, confMap.Key.Item2, pkId, targetLevel, value);
                savedToCache.Add(confMap.Key.Item2);
            }
        }

        return savedToCache;
    }

    /// <summary>
    /// Reads Registry and RegistryConcat mappings for a section with one IN query. When a registry
    /// row is absent, it writes the mapping's default and reports that default instead.
    /// </summary>
    private List<string> FetchRegistryItems(string section, ServicePreferenceMappings mapper, SavePreferenceValue whereToSaveValue, string singleKey = "") {
        var savedToCache = new List<string>();

        // Filter out mappings we need
        var regMappings = mapper.Mappings
            .Where(m => StringComparer.OrdinalIgnoreCase.Equals(m.Key.Item1, section))
            .Where(m => m.Value.MappingType == ServicePreferenceMappings.PreferenceMappingType.Registry || m.Value.MappingType == ServicePreferenceMappings.PreferenceMappingType.RegistryConcat)
            .Where(m => singleKey == "" || StringComparer.OrdinalIgnoreCase.Equals(m.Key.Item2, singleKey))
            .ToArray();

        // Distinct is needed because several RegistryConcat mappings can share one RegId and
        // differ only in RegMultiPartNo.
        var regIdsToFetch = regMappings.Select(m => m.Value.RegId).Distinct().ToArray();
        if (regIdsToFetch.Length == 0)
            return savedToCache;

        var findRegRecords = S.NewSelect<RegistryTableInfo>(t => t.RegId.In(regIdsToFetch))
            .Records(t => new Argument[] { t.RegId, t.RegValue })
            .ToDictionaryPermissive(r => r.Table.RegId[r], r => r.Table.RegValue[r]);

        // Now try to find the registry IDs we need. If the row doesn't exist in the DB, we save default with the correct reg id and value.
        foreach (var mapping in regMappings) {
            var settingsValue = "";
            var found = false;

            // A plain Registry mapping takes the whole stored string.
            if (mapping.Value.MappingType == ServicePreferenceMappings.PreferenceMappingType.Registry && findRegRecords.TryGetValue(mapping.Value.RegId, out var value)) {
                settingsValue = value;
                found = true;
            }

            if (mapping.Value.MappingType == ServicePreferenceMappings.PreferenceMappingType.RegistryConcat && findRegRecords.TryGetValue(mapping.Value.RegId, out var regValue)) {
                // RegMultiPartNo counts from 1. If it exceeds the number of parts, the value stays
                // "" but found is still true, so no default is written.
                var rv = ParseRegistryConcatRegValue(regValue);
                if (rv.Length >= mapping.Value.RegMultiPartNo)
                    settingsValue = rv[mapping.Value.RegMultiPartNo - 1];

                found = true;
            }

            if (!found) {
                // The lock is taken on the mapping object, so default writes for the same mapping
                // run one at a time. The write is awaited synchronously through SafeBlock.
                lock (mapping.Value) {
                    if (mapping.Value.MappingType == ServicePreferenceMappings.PreferenceMappingType.Registry)
                    {
                        // The registry row is saved with DefaultValue, and the same default is
                        // reported as the current value.
                        SafeBlockingTasks.SafeBlock(() => SaveRegistryAsync(mapping.Value, mapping.Value.DefaultValue));

                        settingsValue = mapping.Value.DefaultValue;
                    }
                    else if (mapping.Value.MappingType == ServicePreferenceMappings.PreferenceMappingType.RegistryConcat)
                    {
                        // A null value makes SaveRegistryConcatAsync save a new row as created and
                        // return. Adding the default to findRegRecords lets later mappings that
                        // share this RegId find it instead of writing again.
                        SafeBlockingTasks.SafeBlock(() => SaveRegistryConcatAsync(mapping.Value, null));
                        findRegRecords.Add(mapping.Value.RegId, mapping.Value.DefaultValue);

                        var rv = ParseRegistryConcatRegValue(mapping.Value.DefaultValue);
                        if (rv.Length >= mapping.Value.RegMultiPartNo)
                            settingsValue = rv[mapping.Value.RegMultiPartNo - 1];
                    }
                }
            }

            // The Decoder runs on stored and default values alike, and on "" when the part number
            // is out of range.
            if (mapping.Value.Decoder != null)
                settingsValue = mapping.Value.Decoder(mapping.Key.Item2, settingsValue);

            // Registry values are always reported as system-wide. With no table row to name, the
            // pref id is also passed as tablePrimaryKey.
            whereToSaveValue(mapping.Value.FakeUserPrefId, mapping.Key.Item1, mapping.Key.Item2, mapping.Value.FakeUserPrefId, PreferenceLevel.SystemWide, settingsValue);
            savedToCache.Add(mapping.Key.Item2);
        }

        return savedToCache;
    }

    /// <summary>
    /// Returns 0 without writing when (section, key) is unmapped, and otherwise the mapping's
    /// FakeUserPrefId. A None mapping writes nothing but still returns its id, and an unlisted type
    /// throws NotSupportedException.
    /// </summary>
    public async Task<int> CheckForMappingAndSavePreferenceAsync(string section, string key, string value, int ownerId, CancellationToken cancellationToken = default) {
        if (!_mappings.Mappings.TryGetValue((section, key), out var mapping)) {
            return 0;
        }

        switch (mapping.MappingType) {
            case ServicePreferenceMappings.PreferenceMappingType.None:
                break;

            case ServicePreferenceMappings.PreferenceMappingType.Registry:
                await SaveRegistryAsync(mapping, value, cancellationToken);
                break;

            case ServicePreferenceMappings.PreferenceMappingType.RegistryConcat:
                await SaveRegistryConcatAsync(mapping, value, cancellationToken);
                break;

            case ServicePreferenceMappings.PreferenceMappingType.Config:
                await SaveConfigAsync(mapping, value, cancellationToken);
                break;

            case ServicePreferenceMappings.PreferenceMappingType.ConfigFlag:
                await SaveConfigFlagAsync(mapping, value, cancellationToken);
                break;

            case ServicePreferenceMappings.PreferenceMappingType.PasswordRules:
                await SavePasswordRulesAsync(mapping, value, cancellationToken);
                break;

            case ServicePreferenceMappings.PreferenceMappingType.EjUser:
                await SaveEjUserAsync(mapping, value, ownerId, cancellationToken);
                break;

            case ServicePreferenceMappings.PreferenceMappingType.EjUserFlag:
                await SaveEjUserFlagAsync(mapping, value, ownerId, cancellationToken);
                break;

            default:
                throw new NotSupportedException($"Mapping type {mapping.MappingType} not supported");
        }

        return mapping.FakeUserPrefId;
    }

    /// <summary>
    /// ownerId is an associate id resolved to an ejuser id. The column's declared type picks the
    /// conversion: Integer and Long both get Convert.ToInt32, which throws on non-numeric text, and
    /// other types throw NotSupportedException.
    /// </summary>
    private async Task SaveEjUserAsync(ServicePreferenceMappings.PreferenceMappingInfo mapping, string value, int ownerId, System.Threading.CancellationToken cancellationToken) {
        var assocCache = await this._cacheManager.GetOrCreateAsync<AssociateCache>(cancellationToken);
        var ejUserRow = await EjuserRow.GetFromIdxEjuserIdAsync(assocCache.GetAssociateEjUserId(ownerId), cancellationToken);
        switch (ejUserRow.TableInfo[mapping.ColumnName].DataType) {
            case FieldDataType.Integer:
            case FieldDataType.Long:
                ejUserRow[mapping.ColumnName] = Convert.ToInt32(value);
                break;
            case FieldDataType.String:
                ejUserRow[mapping.ColumnName] = value;
                break;
            default:
                throw new NotSupportedException($"Column type ${ejUserRow.TableInfo[mapping.ColumnName].DataType} not supported");
        }
        // The save is called without the cancellation token.
        await ejUserRow.SaveAsync();
    }

    private async Task SaveEjUserFlagAsync(ServicePreferenceMappings.PreferenceMappingInfo mapping, string value, int ownerId, System.Threading.CancellationToken cancellationToken) {
        var assocCache = await this._cacheManager.GetOrCreateAsync<AssociateCache>(cancellationToken);
        var ejUserRow = await EjuserRow.GetFromIdxEjuserIdAsync(assocCache.GetAssociateEjUserId(ownerId), cancellationToken);
        // Unparseable values fall back to false. Example: FlagBitNo 2 gives mask 4, so flags 1 set
        // to true become 5, and flags 5 set to false become 1; other bits are kept.
        var boolValue = SoPreference.ParseBooleanPreference(value, false);
        var bitmask = 1 << mapping.FlagBitNo;
        // The cast expects the column to hold a boxed int.
        var flags = (int)ejUserRow[mapping.ColumnName];
        if (boolValue)
            flags |= bitmask;
        else
            flags &= ~bitmask;
        ejUserRow[mapping.ColumnName] = flags;
        await ejUserRow.SaveAsync();
    }

    /// <summary>
    /// An Encoder receives the key, the currently stored value and the new value, and its result
    /// replaces the stored value; without one the new value is stored as is.
    /// </summary>
    private async Task SaveRegistryAsync(ServicePreferenceMappings.PreferenceMappingInfo mapping, string value, CancellationToken cancellationToken = default) {
        var regRow = await ((Registry)mapping.RegId).GetRegistryRowAsync(value, cancellationToken);

        if (mapping.Encoder != null)
            regRow.RegValue = mapping.Encoder(mapping.Key, regRow.RegValue, value);
        else
            regRow.RegValue = value;

        await regRow.SaveAsync();
    }

    private async Task SaveRegistryConcatAsync(ServicePreferenceMappings.PreferenceMappingInfo mapping, string value, CancellationToken cancellationToken = default) {
        // DefaultValue is passed when loading the row, and a new row saved by the null-value path
        // below is stored as created.
        var regRow = await ((Registry)mapping.RegId).GetRegistryRowAsync(mapping.DefaultValue, cancellationToken);

        if (regRow.IsNew && value == null) {
            await regRow.SaveAsync();
            return;
        }

        // Example: stored "a b", RegMultiPartNo 4, value "x". The parts [a, b] are padded to [a,
        // b, ""], then x is appended, giving four parts with the new value at position 4.
        var parts = ParseRegistryConcatRegValue(regRow.RegValue).ToList();

        // The array is possibly shorter than the item number, so add until we get there
        if (parts.Count >= mapping.RegMultiPartNo)
            parts[mapping.RegMultiPartNo - 1] = value;
        else {
            while (parts.Count < mapping.RegMultiPartNo - 1)
                parts.Add("");
            parts.Add(value);
        }

        // The parts are joined by ParameterBuilder with a space delimiter and
        // UseDelimitersBetweenEmptyElements set.
        var parameterBuilder = new ParameterBuilder(" ") { UseDelimitersBetweenEmptyElements = true };
        parameterBuilder.AddRange(parts);
        regRow.RegValue = parameterBuilder.ToString();
        await regRow.SaveAsync();
    }

    private async Task SaveConfigAsync(ServicePreferenceMappings.PreferenceMappingInfo mapping, string value, CancellationToken cancellationToken) {
        // Reads and writes the row that ConfigRow.CustomSearch().ToConfigRowAsync returns. The
        // Encoder receives the current column value through "as string", which is null for a
        // non-string column.
        var row = await new ConfigRow.CustomSearch().ToConfigRowAsync(cancellationToken);

        if (mapping.Encoder != null)
            row[mapping.ColumnName] = mapping.Encoder(mapping.Key, row[mapping.ColumnName] as string, value);
        else
            row[mapping.ColumnName] = value;

        await row.SaveAsync();
    }

    /// <summary>
    /// The bit always goes into row.Flags; the mapping's ColumnName is not used here.
    /// </summary>
    private async Task SaveConfigFlagAsync(ServicePreferenceMappings.PreferenceMappingInfo mapping, string value, CancellationToken cancellationToken) {
        var row = await new ConfigRow.CustomSearch().ToConfigRowAsync(cancellationToken);
        var boolValue = SoPreference.ParseBooleanPreference(value, false);
        var bitmask = 1 << mapping.FlagBitNo;
        if (boolValue)
            row.Flags |= bitmask;
        else
            row.Flags &= ~bitmask;

        await row.SaveAsync();
    }

    /// <summary>
    /// Makes sure password rules rows 1 and 2 exist, creating each one by first setting the
    /// sequence's NextId to its id and then saving the sequence and the row. After any creation the
    /// token is replaced with None, so the rest of this call cannot be cancelled.
    /// </summary>
    private async Task SavePasswordRulesAsync(ServicePreferenceMappings.PreferenceMappingInfo mapping, string value, CancellationToken cancellationToken) {
        var userPwd = await PasswordRulesRow.GetFromIdxPasswordRulesIdAsync(1, cancellationToken);
        if (userPwd.IsNew) {
            var sequence = await SequenceRow.GetFromIdxTableNameAsync("password_rules", cancellationToken);
            sequence.NextId = 1;
            cancellationToken = CancellationToken.None;
            await sequence.SaveAsync();
            await userPwd.SaveAsync();
        }

        var custPwd = await PasswordRulesRow.GetFromIdxPasswordRulesIdAsync(2, cancellationToken);
        if (custPwd.IsNew) {
            var sequence = await SequenceRow.GetFromIdxTableNameAsync("password_rules", cancellationToken);
            sequence.NextId = 2;
            cancellationToken = CancellationToken.None;
            await sequence.SaveAsync();
            await custPwd.SaveAsync();
        }

        // The section "userauthentication", compared in lower case, writes row 1; every other
        // section writes row 2. A blank value is stored as 0, and anything else goes through
        // Convert.ToInt32.
        var actualRule = mapping.Section.ToLowerInvariant() == "userauthentication" ? userPwd : custPwd;
        actualRule[mapping.ColumnName] = string.IsNullOrWhiteSpace(value) ? 0 : Convert.ToInt32(value);
        await actualRule.SaveAsync();
    }

    /// <summary>
    /// Splits on single quotes. Even-indexed pieces lie outside quotes and are split on spaces with
    /// empty entries dropped; odd-indexed pieces stay whole and get their quotes back. Example: "a
    /// 'b c' d" gives [a, 'b c', d]. Null or whitespace input gives an empty array.
    /// </summary>
    private static string[] ParseRegistryConcatRegValue(string rawValue) {
        if (string.IsNullOrWhiteSpace(rawValue))
            return Array.Empty<string>();

        return rawValue
            .Split(new[] { '\'' }, StringSplitOptions.None)
            .Select((part, index) => index % 2 == 0
                ? part.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)
                : new[] { "'" + part + "'" })
            .SelectMany(part => part)
            .ToArray();
    }

    /// <summary>
    /// Callback used by both fetch helpers. tablePrimaryKey is the source row's key for table
    /// values and the pref id for registry values.
    /// </summary>
    private delegate void SavePreferenceValue(int prefId, string section, string key, int tablePrimaryKey, PreferenceLevel level, string value);

    /// <summary>
    /// The shared mapping table that every fetch filters and every save looks up by (section, key).
    /// </summary>
    private readonly ServicePreferenceMappings _mappings;
    private readonly ICacheManager _cacheManager;
}
