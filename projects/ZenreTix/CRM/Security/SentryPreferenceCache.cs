/*
 * Caches access rights stored as UserPreference rows whose section starts with "Rights-", and
 * answers table and field right queries for an associate, group and row. OnLoadAsync selects those
 * rows and splits each section and key. It builds one SentryTablePreference per table number,
 * holding table-level and per-field preferences, then assigns the finished dictionary and id set
 * to the fields. GetTableRights and GetFieldRights read these structures and fall back to full
 * rights when nothing is stored. IsCacheInvalidatedAsync treats a UserPreference change as
 * invalidating when it touches a loaded row or saves a "Rights-" section.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.Cache;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using ZenreTix.Diagnostics;
using ZenreTix.Exceptions;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Security
{
    [CacheV2(0)]
    public partial class
        SentryPreferenceCache : CacheBaseV2
    {
        /// <summary>
        /// The cached data.
        /// </summary>
        private IReadOnlyDictionary<int, SentryTablePreference> _tablePreference;
        /// <summary>
        /// Ids of the UserPreference rows that were parsed into the cache; a row is added only
        /// after ParseRecordData returns without throwing. IsCacheInvalidatedAsync uses this set to
        /// catch edits and deletes of cached rows.
        /// </summary>
        private IReadOnlyCollection<int> _userPreferenceIds;

        /// <summary>
        /// Returns the current associate's table right for a given table and row. 
        /// </summary>
        /// <param name="sentryTable">Sentry Table (es. ISentryUser.SentryTable)</param>
        /// <param name="rowId">Determines whether this is a new or existing row (optional).</param>
        /// <returns>An allocated right</returns>
        public TableRight GetTableRights(int sentryTable, int rowId)
        {
            // Takes the associate and group ids from the current principal, then resolves through
            // the explicit overload.
            var principal = SoContext.CurrentPrincipal;
            return GetTableRights(sentryTable, principal.GetAssociateId(), principal.GetGroupId(), rowId);
        }

        /// <summary>
        /// For the given associate, returns the given table right for a given rights category and row. 
        /// Works for directory, pooled and link tables.
        /// </summary>
        /// <param name="sentryTable">Sentry Table (es. ISentryUser.SentryTable)</param>
        /// <param name="associateId"></param>
        /// <param name="groupId"></param>
        /// <param name="rowId">Determines whether this is a new or existing row.</param>
        /// <returns>An allocated right</returns>
        public TableRight GetTableRights(int sentryTable, int associateId, int groupId, int rowId)
        {
            // TryGetValue leaves tablePreference null when the table has no rights rows, and the
            // null-conditional check covers that case. An entry is created with a non-null
            // TablePreference even when only field-level rows exist for the table.
            _tablePreference.TryGetValue(sentryTable, out var tablePreference);
            if (tablePreference?.TablePreference != null)
            {
                // Combines the All, New or Existing, and row-specific parts for this associate,
                // group and row.
                return tablePreference.TablePreference.GetValue(associateId, groupId, rowId);
            }

            // Falls back to full rights when there is no stored preference for the table.
            return _standardFullTable;
        }
        /// <summary>
        /// Shared full-rights defaults, created once per cache instance and returned when no
        /// preference matches.
        /// </summary>
        private readonly TableRight _standardFullTable = RightsFactory.Get(ETableRight.FULL, string.Empty);
        private readonly FieldRight _standardFullField = RightsFactory.Get(EFieldRight.FULL, string.Empty);
        /// <summary>
        /// Returns the current associate's field right for a given input field. 
        /// </summary>
        /// <param name="sentryTable">Sentry Table (es. ISentryUser.SentryTable)</param>
        /// <param name="fieldId"></param>
        /// <param name="rowId">Determines whether this is a new or existing row (optional).</param>
        /// <returns></returns>
        public FieldRight GetFieldRights(int sentryTable, int fieldId, int rowId)
        {
            var principal = SoContext.CurrentPrincipal;
            return GetFieldRights(sentryTable, fieldId, principal.GetAssociateId(), principal.GetGroupId(), rowId);
        }

        /// <summary>
        /// The principal comes last here but is forwarded in the same associate, group, row order
        /// as the other overloads.
        /// </summary>
        public FieldRight GetFieldRights(int sentryTable, int fieldId, int rowId, System.Security.Claims.ClaimsPrincipal principal) =>
            GetFieldRights(sentryTable, fieldId, principal.GetAssociateId(), principal.GetGroupId(), rowId);

        /// <summary>
        /// For the given associate, returns the given rights category for a given input field. 
        /// </summary>
        /// <param name="sentryTable">Sentry Table (es. ISentryUser.SentryTable)</param>
        /// <param name="fieldId"></param>
        /// <param name="associateId"></param>
        /// <param name="groupId"></param>
        /// <param name="rowId">Determines whether this is a new or existing row</param>
        /// <returns></returns>
        public FieldRight GetFieldRights(int sentryTable, int fieldId, int associateId, int groupId, int rowId)
        {
            // Returns the full default when the table has no entry or has no rows for this field.
            // fieldId is compared against SoField.FieldNumber values collected during load.
            if (!_tablePreference.TryGetValue(sentryTable, out var tablePreference) ||
                !tablePreference.FieldPreferences.TryGetValue(fieldId, out var fieldPreference))
            {
                return _standardFullField;
            }

            return fieldPreference.GetValue(associateId, groupId, rowId);
        }

        /// <summary>
        /// Only changes to the UserPreference table reach IsCacheInvalidatedAsync.
        /// </summary>
        protected internal override IEnumerable<string> TableNames => ["UserPreference"];

        protected override async Task<bool> 
            IsCacheInvalidatedAsync(string tableName,
                                    int primaryKey,
                                    PrivateSave? save,
                                    CancellationToken cancellationToken = default)
        {
            // A change to any cached row invalidates regardless of its new content, so updates and
            // deletes that move a row away from a "Rights-" section are still caught.
            bool invalid = _userPreferenceIds.Contains(primaryKey);

            // Rows not in the cache are checked only when they are saved and not deleted. Deleting
            // an uncached row cannot change what was loaded.
            if (!invalid && save is not null &&  save.SqlType != SqlType.IsDelete)
            {
                var table = (UserPreferenceTableInfo)save.InternalPrimaryKey.Parent!;
                // Reads the saved row's Prefsection value to decide whether the row belongs in
                // this cache.
                var values = await SavedFieldsFetcher.GetValuesAsync(save, [table.Prefsection], cancellationToken);

                if (values.TryGetValue(table.Prefsection, out var o)
                    && o is string prefSection)
                {                                            
                    // The comparison ignores case, so a new row with the section "rights-contact"
                    // invalidates, while a section such as "Layout" does not.
                    invalid = prefSection.StartsWith("Rights-", StringComparison.OrdinalIgnoreCase);
                }
            }

            return invalid;
        }

        [CreateSyncVersion(OmitNullableDirective = true)]
        protected override async Task OnLoadAsync(CancellationToken cancellationToken)
        {
            // Results are built into locals and only assigned to the fields once the whole pass
            // has finished.
            HashSet<int> userPreferenceIds = [];
            Dictionary<int, SentryTablePreference> tablePreference = [];
            // Only rows whose Prefsection matches "Rights-%" are read.
            await foreach (UserPreferenceRecordData dataRow
                in UserPreferenceRecordDataExtensions
                    .FromSelectAsync(S.NewSelect<UserPreferenceTableInfo>(t => t.Prefsection.Like("Rights-%")),
                                     cancellationToken))
            {
                try
                {
                    // For example, "Rights-Contact-new" becomes ["rights", "contact", "new"], and
                    // segment 1 is the table name.
                    string[] sectionSplit = dataRow.Prefsection.ToLower()
                        .Split('-');
                    if (sectionSplit.Length > 1)
                    {
                        // The local function returns the existing entry for the table's number or
                        // creates a new one.
                        SentryTablePreference? sentryTablePreference = GetSentryTablePreference(sectionSplit[1]);
                        if (sentryTablePreference is null)
                        {
                            // The table name is unknown to the dictionary, so the row is logged
                            // and skipped, and its id is not recorded.
                            SoLogger.LogError<SentryPreferenceCache>("GetSentryTablePreference returned null for {sectionPart1} {UserpreferenceId} {Prefsection} {Prefkey}",
                                sectionSplit[1], dataRow.UserpreferenceId, dataRow.Prefsection, dataRow.Prefkey);
                        }
                        else
                        {
                            sentryTablePreference.ParseRecordData(dataRow);
                            // The id is recorded only when parsing succeeds, because a throw from
                            // ParseRecordData jumps straight to the catch block.
                            userPreferenceIds.Add(dataRow.UserpreferenceId);
                        }
                    }
                    else
                    {
                        // This throw is caught just below and logged as a warning. A single
                        // malformed row therefore never stops the load; it is only left out.
                        throw new SoException("Unable to parse prefsection: " + dataRow.Prefsection, true);
                    }
                }
                catch (Exception ex)
                {
                    SoLogger.LogWarning<SentryPreferenceCache>(ex, "ctor UserPrefernce {UserPrefRow}", dataRow);
                }
            }

            // Both fields are null until this point, so lookups and invalidation checks need a
            // completed load.
            _tablePreference = tablePreference;
            _userPreferenceIds = userPreferenceIds;
            SentryTablePreference? GetSentryTablePreference(string tableName)
            {
                // Returns null when the dictionary has no table with this name, which the caller
                // logs.
                SoTable? table = QuadaDor.GetCurrent().Dictionary.GetFromTableName(tableName);
                if (table == null)
                {
                    return null;
                }

                // Several rows for the same table share one preference, keyed by TableNumber.
                if (!tablePreference.TryGetValue(table.TableNumber, out SentryTablePreference? preference))
                {
                    preference = new SentryTablePreference();
                    tablePreference.Add(table.TableNumber, preference);
                }

                return preference;
            }
        }

        /// <summary>
        /// Holds the table-wide preference and the per-field preferences for one table, filled row
        /// by row through ParseRecordData.
        /// </summary>
        private class SentryTablePreference
        {
            public TablePreference TablePreference = new();
            /// <summary>
            /// Keyed by field number; entries are created as field-level rows are parsed.
            /// </summary>
            public Dictionary<int, FieldPreference> FieldPreferences = new(0);

            public void ParseRecordData(UserPreferenceRecordData recordData)
            {
                // The section chooses between All, New, Existing and a row id. The key chooses
                // table level ("Contact") or field level ("Contact.Company").
                string[] sectionSplit = recordData.Prefsection.ToLower().Split('-');
                string[] keySplit = recordData.Prefkey.ToLower().Split('.');

                int fieldNumber = 0;
                FieldPreference fieldPreference = null;
                bool isFieldLevel = false;
                if (keySplit.Length == 2)
                {
                    isFieldLevel = true;
                    // The field is resolved on the table named in the key. Its number is stored
                    // under the entry chosen from the section's table name.
                    SoTable table = QuadaDor.GetCurrent().Dictionary.GetFromTableName(keySplit[0].Trim());
                    if (table == null)
                    {
                        throw new SoException(
                            $"Failed to find the table in Prefkey. Value causing error is '{recordData.Prefkey}'. Id is '{recordData.UserpreferenceId}'.", true);
                    }

                    // Looks up the field by name on the resolved table; a null result is turned
                    // into an exception.
                    SoField field = table[keySplit[1].Trim()];
                    if (field == null)
                    {
                        throw new SoException($"Failed to find the field in Prefkey", true);
                    }

                    fieldNumber = field.FieldNumber;
                    // Several rows for the same field reuse one FieldPreference.
                    if (!FieldPreferences.TryGetValue(fieldNumber, out fieldPreference))
                    {
                        fieldPreference = new FieldPreference();
                        FieldPreferences[fieldNumber] = fieldPreference;
                    }
                }
                else if (keySplit.Length != 1)
                {
                    // The expected length of the Prefkey is '1' when only table name is in the Prefkey, like 'Contact'.
                    // Or the expected length of the Prefkey is '2' when the table name and the field name are in the Prefkey, like 'Contact.Company'.
                    // Other values are invalid.
                    throw new SoException(
                        $"Failed to parse Prefkey. Having {keySplit.Length} segments in Prefkey is not valid. Value causing error is '{recordData.Prefkey}'. Id is '{recordData.UserpreferenceId}'.", true);
                }

                // Two segments, as in "Rights-Contact", fill All. Three segments select New,
                // Existing or a specific row.
                if (sectionSplit.Length == 2)
                {
                    if (isFieldLevel)
                    {
                        fieldPreference.All.ParseRecordData(recordData);
                    }
                    else
                    {
                        TablePreference.All.ParseRecordData(recordData);
                    }
                }
                else if (sectionSplit.Length == 3)
                {
                    string part2 = sectionSplit[2];
                    if (part2 == "new")
                    {
                        if (isFieldLevel)
                        {
                            fieldPreference.New.ParseRecordData(recordData);
                        }
                        else
                        {
                            TablePreference.New.ParseRecordData(recordData);
                        }
                    }
                    else if (part2 == "existing")
                    {
                        if (isFieldLevel)
                        {
                            fieldPreference.Existing.ParseRecordData(recordData);
                        }
                        else
                        {
                            TablePreference.Existing.ParseRecordData(recordData);
                        }
                    }
                    else
                    {
                        // A positive integer as the third segment is a row id. For example,
                        // "Rights-Contact-42" fills Row[42].
                        if (int.TryParse(part2, out int partId) && partId > 0)
                        {
                            if (isFieldLevel)
                            {
                                if (!fieldPreference.Row.TryGetValue(partId, out var fieldRightPreference))
                                {
                                    fieldRightPreference = new FieldRightPreference();
                                    fieldPreference.Row[partId] = fieldRightPreference;
                                }

                                fieldRightPreference.ParseRecordData(recordData);
                            }
                            else
                            {
                                if (!TablePreference.Row.TryGetValue(partId, out var tableRightPreference))
                                {
                                    tableRightPreference = new TableRightPreference();
                                    TablePreference.Row[partId] = tableRightPreference;
                                }

                                tableRightPreference.ParseRecordData(recordData);
                            }
                        }
                        else
                        {
                            // Reached for third segments such as "0", "-1" or "abc"; the caller
                            // catches the exception and skips the row.
                            throw new SoException(
                                $"Failed to parse Prefsection. Invalid last segment of three-segmented Prefsection. Value causing error is '{recordData.Prefsection}'. Id is '{recordData.UserpreferenceId}'.", true);
                        }
                    }
                }
                else
                {
                    // The expected length of the Prefsection is '2' when only table name is in the Prefsection, like 'Rights-Contact'.
                    // Or the expected length of the Prefsection is '3' when the table name and other info are in the Prefsection, like 'Rights-Contact-new'.
                    // Other values are invalid.
                    // Also the third segment (other info) should be 'new', 'existing' or integer which is greater than 0.
                    throw new SoException(
                        $"Failed to parse Prefsection. Having {sectionSplit.Length} segments in Prefsection is not valid. Value causing error is '{recordData.Prefsection}'. Id is '{recordData.UserpreferenceId}'.", true);
                }
            }
        }

        /// <summary>
        /// Table-level rights split into a base part (All), parts for new and existing rows, and
        /// parts for specific row ids.
        /// </summary>
        private class TablePreference
        {
            public TableRightPreference All = new();
            public TableRightPreference New = new();
            public TableRightPreference Existing = new();
            public Dictionary<int, TableRightPreference> Row = new();

            /// <summary>
            /// Starts from All's resolved right, then ANDs in New when rowId is 0. Otherwise it
            /// ANDs in Existing and any row-specific entry. Each part resolves on its own through
            /// TableRightPreference.GetValue, which yields full rights when that part has no rows.
            /// </summary>
            public TableRight GetValue(int associateId, int groupId, int rowId)
            {
                TableRight TablePreference = null;

                if (All != null)
                {
                    // Default value
                    TablePreference = All.GetValue(associateId, groupId);
                }
                else
                {
                    // Default value in default
                    TablePreference = RightsFactory.Get(ETableRight.FULL, string.Empty);
                }

                // A rowId of 0 is treated as a row not yet saved.
                if (rowId == 0)
                {
                    // New
                    if (New != null)
                    {
                        TablePreference &= New.GetValue(associateId, groupId);
                    }
                }
                else
                {
                    // Existing
                    if (Existing != null)
                    {
                        TablePreference &= Existing.GetValue(associateId, groupId);
                    }

                    // Row level; logical AND
                    if (Row.TryGetValue(rowId, out TableRightPreference rowPreferences))
                    {
                        // For example, with rowId 42 and a Row[42] entry, the result is All &
                        // Existing & Row[42]. A rowId without an entry uses only All & Existing.
                        TablePreference &= rowPreferences.GetValue(associateId, groupId);
                    }
                }

                return TablePreference;
            }
        }

        /// <summary>
        /// One right per preference level for a single table-level part; group and associate values
        /// are keyed by OwnerId.
        /// </summary>
        private class TableRightPreference
        {
            public TableRight SystemWideValue;
            public TableRight DatabaseValue;
            public Dictionary<int, TableRight> GroupValues = new();
            public Dictionary<int, TableRight> AssociateValues = new();

            /// <summary>
            /// The most specific level wins: associate, then group, then database, then
            /// system-wide, then full. For example, an associate with no personal value whose group
            /// has a value gets the group value even when a database value exists.
            /// </summary>
            public TableRight GetValue(int associateId, int groupId)
            {
                // Personal level
                if (AssociateValues.TryGetValue(associateId, out TableRight tableRight))
                {
                    return tableRight;
                }

                // Group level
                if (GroupValues.TryGetValue(groupId, out tableRight))
                {
                    return tableRight;
                }

                // Database
                if (DatabaseValue != null)
                {
                    return DatabaseValue;
                }

                // System wide
                if (SystemWideValue != null)
                {
                    return SystemWideValue;
                }

                // Default
                return RightsFactory.Get(ETableRight.FULL, string.Empty);
            }

            public void ParseRecordData(UserPreferenceRecordData row)
            {
                // The right is parsed before the level is checked, so even ignored rows have their
                // value parsed.
                TableRight tableRight = GetRight(row);

                switch (row.Deflevel)
                {
                    // HardDefault and SystemWide share one slot. Later rows at the same level and
                    // owner overwrite earlier ones in the order the select returns them.
                    case PreferenceLevel.HardDefault:
                    case PreferenceLevel.SystemWide:
                        SystemWideValue = tableRight;
                        break;
                    case PreferenceLevel.Database:
                        DatabaseValue = tableRight;
                        break;
                    case PreferenceLevel.Group:
                        // OwnerId is taken as the group id here and as the associate id at the
                        // individual level.
                        GroupValues[row.OwnerId] = tableRight;
                        break;
                    case PreferenceLevel.Individual:
                        AssociateValues[row.OwnerId] = tableRight;
                        break;
                    // Unknown levels fall through to the Undefined case and are logged, not
                    // thrown. The row's id is still recorded as cached because nothing throws.
                    default:
                    case PreferenceLevel.Undefined:
                        SoLogger.LogWarning<TableRightPreference>("Illegal defLevel in userpreference right. Userpreference {row} had illegal defLevel {deflevel} and has been ignored",
                            row.ToString(),
                            row.Deflevel);
                        break;
                }
            }

            private TableRight GetRight(UserPreferenceRecordData recordData)
            {
                // A value such as "5, text" yields (ETableRight)5 and "text"; parts after the
                // second are ignored.
                string[] values = recordData.Prefvalue.Split(',');

                ETableRight right = ETableRight.FULL;
                string rights = string.Empty;

                // Split always returns at least one element, so this branch always runs. When the
                // first part is not an integer, right stays FULL.
                if (values.Length != 0)
                {
                    int rightNumber = (int)right;
                    if (int.TryParse(values[0], out rightNumber))
                    {
                        right = (ETableRight)rightNumber;
                    }
                }

                if (values.Length > 1)
                {
                    // The second part is trimmed, so " text" and "text" give the same rights
                    // string.
                    rights = values[1].Trim();
                }

                return RightsFactory.Get(right, rights);
            }
        }

        /// <summary>
        /// Mirrors TablePreference for a single field, with All, New, Existing and per-row parts.
        /// </summary>
        private class FieldPreference
        {
            public FieldRightPreference All = new();
            public FieldRightPreference New = new();
            public FieldRightPreference Existing = new();
            public Dictionary<int, FieldRightPreference> Row = new();

            /// <summary>
            /// Uses the same combination as TablePreference.GetValue: All, ANDed with New for rowId
            /// 0, or with Existing and any row entry otherwise.
            /// </summary>
            public FieldRight GetValue(int associateId, int groupId, int rowId)
            {
                FieldRight TablePreference = null;

                if (All != null)
                {
                    // Default value
                    TablePreference = All.GetValue(associateId, groupId);
                }
                else
                {
                    // Default value in default
                    TablePreference = RightsFactory.Get(EFieldRight.FULL, string.Empty);
                }

                // A rowId of 0 selects the New part, as at table level.
                if (rowId == 0)
                {
                    // New
                    if (New != null)
                    {
                        TablePreference &= New.GetValue(associateId, groupId);
                    }
                }
                else
                {
                    // Existing
                    if (Existing != null)
                    {
                        TablePreference &= Existing.GetValue(associateId, groupId);
                    }

                    // Row level; logical AND
                    if (Row.TryGetValue(rowId, out FieldRightPreference rowPreferences))
                    {
                        // Row-specific field rights narrow the Existing result only for rows that
                        // have their own entry.
                        TablePreference &= rowPreferences.GetValue(associateId, groupId);
                    }
                }

                return TablePreference;
            }
        }

        /// <summary>
        /// Per-level field rights for one part of a field preference, resolved by the same
        /// precedence as TableRightPreference.
        /// </summary>
        private class FieldRightPreference
        {
            public FieldRight SystemWideValue;
            public FieldRight DatabaseValue;
            public Dictionary<int, FieldRight> GroupValues = new();
            public Dictionary<int, FieldRight> AssociateValues = new();

            /// <summary>
            /// The lookup order is associate, group, database, system-wide, then full field rights.
            /// </summary>
            public FieldRight GetValue(int associateId, int groupId)
            {
                // Personal level
                if (AssociateValues.TryGetValue(associateId, out FieldRight tableRight))
                {
                    return tableRight;
                }

                // Group level
                if (GroupValues.TryGetValue(groupId, out tableRight))
                {
                    return tableRight;
                }

                // Database
                if (DatabaseValue != null)
                {
                    return DatabaseValue;
                }

                // System wide
                if (SystemWideValue != null)
                {
                    return SystemWideValue;
                }

                // Default
                return RightsFactory.Get(EFieldRight.FULL, string.Empty);
            }

            public void ParseRecordData(UserPreferenceRecordData recordData)
            {
                // Parses the comma-separated value before the level is checked.
                FieldRight fieldRight = GetRight(recordData);

                switch (recordData.Deflevel)
                {
                    // HardDefault and SystemWide both write the system-wide slot.
                    case PreferenceLevel.HardDefault:
                    case PreferenceLevel.SystemWide:
                        SystemWideValue = fieldRight;
                        break;
                    case PreferenceLevel.Database:
                        DatabaseValue = fieldRight;
                        break;
                    case PreferenceLevel.Group:
                        GroupValues[recordData.OwnerId] = fieldRight;
                        break;
                    case PreferenceLevel.Individual:
                        AssociateValues[recordData.OwnerId] = fieldRight;
                        break;
                    // Unknown and Undefined levels are logged and ignored.
                    default:
                    case PreferenceLevel.Undefined:
                        SoLogger.LogWarning<FieldRightPreference>("Userpreference {row} had illegal defLevel {rowDeflevel} and has been ignored",
                            recordData.ToString(),
                            recordData.Deflevel);
                        break;
                }
            }

            private FieldRight GetRight(UserPreferenceRecordData recordData)
            {
                // Same format as table rights: an optional integer cast to EFieldRight, then an
                // optional trimmed rights string; a non-integer first part keeps FULL.
                string[] values = recordData.Prefvalue.Split(',');

                EFieldRight right = EFieldRight.FULL;
                string rights = string.Empty;

                if (values.Length != 0)
                {
                    int rightNumber = (int)right;
                    if (int.TryParse(values[0], out rightNumber))
                    {
                        right = (EFieldRight)rightNumber;
                    }
                }

                if (values.Length > 1)
                {
                    rights = values[1].Trim();
                }

                return RightsFactory.Get(right, rights);
            }
        }
    }
}
