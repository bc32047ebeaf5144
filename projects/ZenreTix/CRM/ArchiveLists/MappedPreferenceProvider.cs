/*
 * Builds archive rows for preferences that come from the service preference mappings and turns
 * their raw values into readable text. MappedPreferenceProvider records equality restrictions on
 * section and key in SetRestriction, and GetResultData then reads system-wide mapped values and
 * per-associate individual values from a ServicePreferenceMapper. Each match is passed through
 * CreateResultRow, and the base class filters columns, sorts and pages the resulting in-memory
 * list. UserPreferenceArchiveHelper supplies level names, entity names, owner names and readable
 * values, and it loads the database names once, when it is constructed. SetRestriction must run
 * before GetResultData for the section and key filters to take effect.
 */
using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Lists;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Factory;
using ZenreTix.Util;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// A preference provider that fetches all preferences available through old-style mappings.
    /// </summary>
    [ArchiveProvider(ProviderName, int.MaxValue / 2)]
    public class MappedPreferenceProvider : InMemoryProviderBase<ArchiveRow>
    {
        /// <summary>
        /// Registered provider name; UserPreferencesProvider passes this same string to its base to
        /// include this provider.
        /// </summary>
        public const string ProviderName = "MappedPreferences";

        /// <summary>
        /// Section required by an equality restriction; null or empty means GetResultData does not
        /// filter on section.
        /// </summary>
        private string _wantedSection;
        /// <summary>
        /// Key required by an equality restriction; null or empty means GetResultData does not
        /// filter on key.
        /// </summary>
        private string _wantedKey;

        protected override bool BaseClassShouldFilterColumns
        {
            get { return true; }
        }

        /// <summary>
        /// False because GetResultData itself checks EntityHelper.IsEntityDesired for "system" and
        /// "user" before building those rows.
        /// </summary>
        protected override bool BaseClassShouldFilterEntities
        {
            get { return false; }
        }

        /// <summary>
        /// The base class pages and sorts the full list that GetResultData returns.
        /// </summary>
        protected override bool BaseClassShouldPage
        {
            get { return true; }
        }

        protected override bool BaseClassShouldSort
        {
            get { return true; }
        }

        /// <summary>
        /// A helper instance that provides a few static tables and name-fetching functionality for mapped preferences.
        /// </summary>
        private UserPreferenceArchiveHelper _helper = ClassFactory.Create<UserPreferenceArchiveHelper>();

        /// <summary>
        /// Holds the section and key descriptions shown as tooltips; a section's own description is
        /// looked up with "." as its key.
        /// </summary>
        private PrefDescCache _descCache = ClassFactory.Create<PrefDescCache>();

        #region Virtual column definitions
        /// <summary>
        /// Each column's Name is the key that SetRestriction reads restrictions by and that
        /// CreateResultRow fills in every row.
        /// </summary>
        protected ArchiveColumnInfo _colUserPreferenceId = new ArchiveColumnInfo(
            "userpreferenceId",
            "[SR_USERPREFERENCE_ID]",
            "[SR_USERPREFERENCE_ID_TOOLTIP]",
            "int", true, true, "5c",
            restrictionType: "int"
        );

        protected ArchiveColumnInfo _colDeflevel = new ArchiveColumnInfo(
            "deflevel",
            "[SR_USERPREFERENCE_DEFLEVEL]",
            "[SR_USERPREFERENCE_DEFLEVEL_TOOLTIP]",
            "int", true, true, "1c",
            restrictionType: "int"
        );

        protected ArchiveColumnInfo _colDeflevelName = new ArchiveColumnInfo(
            "deflevelname",
            "[SR_PREFERENCE_TYPE]",
            "[SR_PREFERENCE_TYPE_TOOLTIP]",
            "string", true, true, "10c",
            restrictionType: "string"
        );

        /// <summary>
        /// CreateResultRow fills maxlevel from DefLevel as well, so maxlevel always equals deflevel
        /// here.
        /// </summary>
        protected ArchiveColumnInfo _colMaxlevel = new ArchiveColumnInfo(
    "maxlevel",
    "[SR_USERPREFERENCE_MAXLEVEL]",
    "[SR_USERPREFERENCE_MAXLEVEL_TOOLTIP]",
    "int", true, true, "1c",
    restrictionType: "int"
);

        protected ArchiveColumnInfo _colMaxlevelName = new ArchiveColumnInfo(
            "maxlevelname",
            "[SR_USERPREFERENCE_MAXLEVELNAME]",
            "[SR_USERPREFERENCE_MAXLEVELNAME_TOOLTIP]",
            "string", true, true, "10c",
            restrictionType: "string"
        );

        /// <summary>
        /// For system-wide rows this holds QuadaDor.GetCurrent().TravelCurrentId; for all other
        /// rows it holds the associate id.
        /// </summary>
        protected ArchiveColumnInfo _colOwnerId = new ArchiveColumnInfo(
            "ownerId",
            "[SR_USERPREFERENCE_OWNERID]",
            "[SR_USERPREFERENCE_OWNERID_TOOLTIP]",
            "int", true, true, "5c",
            restrictionType: "int"
        );

        protected ArchiveColumnInfo _colOwner = new ArchiveColumnInfo(
            "owner",
            "[SR_PREFERENCE_WHO]",
            "[SR_PREFERENCE_WHO_TOOLTIP]",
            "string", true, true, "15c",
            restrictionType: "string"
        );

        protected ArchiveColumnInfo _colPrefsection = new ArchiveColumnInfo(
            "prefsection",
            "[SR_USERPREFERENCE_SECTION]",
            "[SR_USERPREFERENCE_SECTION_TOOLTIP]",
            "string", true, true, "10c",
            restrictionType: "string"
        );

        protected ArchiveColumnInfo _colPrefkey = new ArchiveColumnInfo(
            "prefkey",
            "[SR_USERPREFERENCE_KEY]",
            "[SR_USERPREFERENCE_KEY_TOOLTIP]",
            "string", true, true, "10c",
            restrictionType: "string"
        );

        /// <summary>
        /// The stored string exactly as read; the value column holds its readable form.
        /// </summary>
        protected ArchiveColumnInfo _colPrefvalue = new ArchiveColumnInfo(
            "prefvalue",
            "[SR_PREFERENCE_RAWVALUE]",
            "[SR_PREFERENCE_RAWVALUE_TOOLTIP]",
            "string", true, true, "20c",
            restrictionType: "string"
        );

        protected ArchiveColumnInfo _colValue = new ArchiveColumnInfo(
            "value",
            "[SR_PREFERENCE_VALUE]",
            "[SR_PREFERENCE_VALUE_TOOLTIP]",
            "string", true, true, "20c",
            restrictionType: "string"
        );
        #endregion

        /// <summary>
        /// Only "system" and "user" are registered, matching the two branches of GetResultData.
        /// </summary>
        public MappedPreferenceProvider()
        {
            RegisterEntity(new ArchiveRowTypeInfo("system", "system", "", false, false));
            RegisterEntity(new ArchiveRowTypeInfo("user", "[SR_PREFERENCE_USER]", "", true, true));

            // Do not list group or database as valid entities.
        }

        #region Restriction handling

        /// <summary>
        /// Only the "is", "=" and "equals" operators on prefsection and prefkey are taken, and
        /// other operators are ignored here. The result is true if either one was taken; for
        /// example, an equality on prefsection plus a range restriction on prefkey stores only the
        /// section and returns true.
        /// </summary>
        public override bool SetRestriction(params ArchiveRestrictionInfo[] restrictions)
        {
            var seenUsefulRestrictions = false;

            var sectionRestr = ArchiveRestrictionInfo.ExtractRestriction(_colPrefsection.Name, restrictions);
            if (sectionRestr != null)
            {
                if (sectionRestr.Operator == "is" || sectionRestr.Operator == "=" || sectionRestr.Operator == "equals")
                {
                    // ScalarValue is kept as given and later compared by exact string equality in
                    // GetResultData.
                    _wantedSection = sectionRestr.ScalarValue;
                    seenUsefulRestrictions = true;
                }
            }

            var keyRestr = ArchiveRestrictionInfo.ExtractRestriction(_colPrefkey.Name, restrictions);
            if (keyRestr != null)
            {
                if (keyRestr.Operator == "is" || keyRestr.Operator == "=" || keyRestr.Operator == "equals")
                {
                    _wantedKey = keyRestr.ScalarValue;
                    seenUsefulRestrictions = true;
                }
            }

            return seenUsefulRestrictions;
        }
        #endregion

        #region GetResultData
        /// <summary>
        /// Builds the complete unpaged list in two passes, first system-wide mappings and then
        /// individual values. The list's capacity is only an initial size and grows when there are
        /// more individual values than mappings.
        /// </summary>
        protected override List<ArchiveRow> GetResultData()
        {
            var serviceMapper = ClassFactory.Create<ServicePreferenceMapper>();
            var resultRows = new List<ArchiveRow>(serviceMapper.Mappings.Count);

            // Do they want name  "system"?
            if (EntityHelper.IsEntityDesired("system"))
            {
                // Only mappings at SystemWide level are included, and an empty wanted section or
                // key matches every mapping.
                foreach (var m in from m in serviceMapper.Mappings
                                  where m.Value.DefLevel == PreferenceLevel.SystemWide
                                     && (string.IsNullOrEmpty(_wantedSection) || m.Key.Section == _wantedSection)
                                     && (string.IsNullOrEmpty(_wantedKey) || m.Key.Key == _wantedKey)
                                  select m)
                {
                    // The entity name comes from the mapping's level ("system" here), and the row
                    // id is the mapping's FakeUserPrefId.
                    var row = new ArchiveRow(_helper.GetLevelEntityName(m.Value.DefLevel), m.Value.FakeUserPrefId);
                    // The current value is read by section and key rather than taken from the
                    // mapping.
                    var rawValue = SoPreference.GetString(m.Key.Section, m.Key.Key);

                    // Associate id 0 is passed, but for system-wide mappings CreateResultRow uses
                    // TravelCurrentId as the owner.
                    resultRows.Add(CreateResultRow(m.Key.Section, m.Key.Key, m.Value, row, rawValue, 0));
                }   
            }

            if (EntityHelper.IsEntityDesired("user"))
            {
                // Each individual value carries a section, key, associate id and stored settings
                // string, and is filtered with the same section and key rule as above.
                foreach (var pref in from m in serviceMapper.FetchIndividualValues()
                                     where (string.IsNullOrEmpty(_wantedSection) || m.section == _wantedSection)
                                        && (string.IsNullOrEmpty(_wantedKey) || m.key == _wantedKey)
                                     select m)
                {
                    // The mapping is found by its (section, key) pair to get the level and fake id
                    // for this value.
                    var mi = serviceMapper.Mappings[(pref.section, pref.key)];
                    // Adding the associate id keeps the ids of different associates' values
                    // distinct; for example, fake id 1000 and associate 7 give row id 1007.
                    var row = new ArchiveRow(_helper.GetLevelEntityName(mi.DefLevel), mi.FakeUserPrefId + pref.assocId);

                    resultRows.Add(CreateResultRow(pref.section, pref.key, mi, row, pref.settingsValue, pref.assocId));
                }
            }

            return resultRows;
        }

        /// <summary>
        /// Fills every column of the given row from the mapping, raw value and owner, and then
        /// returns the same row instance.
        /// </summary>
        private ArchiveRow CreateResultRow(string section, string key, ServicePreferenceMappings.PreferenceMappingInfo mapping, ArchiveRow row, string rawValue, int associateId)
        {
            row.AddOverlappingIntColumn(_colUserPreferenceId.Name, mapping.FakeUserPrefId);
            row.AddOverlappingIntColumn(_colDeflevel.Name, (int)mapping.DefLevel);
            row.AddOverlappingColumn(_colDeflevelName.Name, _helper.GetLevelName(mapping.DefLevel));

            row.AddOverlappingIntColumn(_colMaxlevel.Name, (int)mapping.DefLevel);
            row.AddOverlappingColumn(_colMaxlevelName.Name, _helper.GetLevelName(mapping.DefLevel));

            // For example, a Group-level mapping with associateId 12 gets owner 12, while a
            // SystemWide one ignores associateId.
            var ownerId = mapping.DefLevel == PreferenceLevel.SystemWide ? QuadaDor.GetCurrent().TravelCurrentId : associateId;
            row.AddOverlappingIntColumn(_colOwnerId.Name, ownerId);
            row.AddOverlappingColumn(_colOwner.Name, _helper.GetOwnerName(mapping.DefLevel, ownerId));

            // A missing section description gives an empty tooltip instead of null.
            row.AddOverlappingColumn(_colPrefsection.Name, section, _descCache.GetDescription(section, ".")?.Description ?? "");
            row.AddOverlappingColumn(_colPrefkey.Name, key, _descCache.GetDescription(section, key)?.Description ?? "");
            // The raw value serves as both the cell value and its tooltip.
            row.AddOverlappingColumn(_colPrefvalue.Name, rawValue, rawValue);

            // Returns the visible text and tooltip; see GetPreferenceValue for the fallbacks.
            var (visible, tooltip) = _helper.GetPreferenceValue(section, key, rawValue);
            row.AddOverlappingColumn(_colValue.Name, visible, tooltip);

            // DefLevel is written into the link by its enum name, and ownerId matches the ownerId
            // column.
            row.AddLinkHint($"nav=adminuserpreference&adminuserpreference_id={mapping.FakeUserPrefId}&section={section}&key={key}&deflevel={mapping.DefLevel}&owner_id={ownerId}");

            return row;
        }
        #endregion
    }

    /// <summary>
    /// Helper class for UserPreferenceProvider / UserPreferenceTableProvider
    /// </summary>
    [SoInject("Database")]
    public class UserPreferenceArchiveHelper
    {
        /// <summary> A dictionary of database names </summary>
        private Dictionary<int, string> _databaseNames;

        /// <summary>
        /// Loads every satellite id with its contact's formatted name, then adds id 0 for the
        /// central database. ToDictionary throws on a duplicate satellite id, and Add throws if id
        /// 0 is already present.
        /// </summary>
        [SoInjectConstructor]
        private UserPreferenceArchiveHelper()
        {
            {
                var satl = S.NewSelect<SatelliteTableInfo>();
                var cont = satl.JoinRestriction.AddJoin(satl.Table.ContactId_InnerJoin_Contact);
                _databaseNames = satl.Records(satl.Table.SatelliteId, cont.Name, cont.Department)
                        .Select(r => new { Id = satl.Table.SatelliteId[r], Name = ContactNameFormatter.GetFullName(cont.Name[r], cont.Department[r]) })
                        .ToDictionary(e => e.Id, e => e.Name);
            }
            _databaseNames.Add(0, "[SR_TRA_CENTRALDB]");
        }

        /// <summary>
        /// Returns display text for a level, and unknown values return "Unknown deflevel: "
        /// followed by the value.
        /// </summary>
        public string GetLevelName(PreferenceLevel deflevel)
        {
            switch (deflevel)
            {
                case PreferenceLevel.HardDefault:
                    return "Default";
                case PreferenceLevel.SystemWide:
                    return "[SR_PREFERENCE_SYSTEM]";
                case PreferenceLevel.Database:
                    return "[SR_PREFERENCE_DATABASE]";
                case PreferenceLevel.Group:
                    return "[SR_PREFERENCE_GROUP]";
                case PreferenceLevel.Individual:
                    return "[SR_PREFERENCE_USER]";
                default:
                    return "Unknown deflevel: " + Convert.ToString(deflevel);
            }
        }

        /// <summary>
        /// The names match the entity names registered by both providers, and an unknown level
        /// gives "".
        /// </summary>
        public string GetLevelEntityName(PreferenceLevel deflevel)
        {
            switch (deflevel)
            {
                case PreferenceLevel.HardDefault:
                    return "default";
                case PreferenceLevel.SystemWide:
                    return "system";
                case PreferenceLevel.Database:
                    return "database";
                case PreferenceLevel.Group:
                    return "group";
                case PreferenceLevel.Individual:
                    return "user";
                default:
                    return "";
            }
        }

        /// <summary>
        /// A SystemWide level always names the central database, id 0, whatever ownerId is. A group
        /// or associate missing from its cache gives text such as "? Group 5".
        /// </summary>
        public string GetOwnerName(PreferenceLevel deflevel, int ownerId)
        {
            switch (deflevel)
            {
                case PreferenceLevel.HardDefault:
                    return "Default";
                case PreferenceLevel.SystemWide:
                    return GetDatabaseName(0);
                case PreferenceLevel.Database:
                    return GetDatabaseName(ownerId);
                case PreferenceLevel.Group:
                    return UserGroupCache.GetCurrent().GetUserGroup(ownerId)?.Name ?? $"? Group {ownerId}";
                case PreferenceLevel.Individual:
                    return AssociateCache.GetCurrent().GetAssociate(ownerId)?.Name ?? $"? Associate {ownerId}";
                default:
                    return $"? {deflevel}: {ownerId}";
            }
        }

        /// <summary>
        /// An id with no entry gives "DB " plus the id; for example, 12 gives "DB 12".
        /// </summary>
        public string GetDatabaseName(int ownerId)
        {
            _databaseNames.TryGetValue(ownerId, out string dbName);
            return dbName ?? $"DB {ownerId}";
        }

        /// <summary>
        /// Given a raw value, try to resolve to something pretty for users to see.
        /// </summary>
        public (string, string) GetPreferenceValue(string section, string key, string rawValue)
        {
            // Without a description, the raw value is returned with an empty tooltip and no type
            // handling is applied.
            var desc = ClassFactory.Create<PrefDescCache>().GetDescription(section, key);
            if (desc == null)
            {
                // No description, just keep the raw value
                return (rawValue, "");
            }

            // intValue is 0 when parsing fails, so every numeric branch also checks isNumeric.
            var isNumeric = int.TryParse(rawValue, out int intValue);
            // This default marks a value that could not be resolved, for example a ListOfValues
            // raw "abc" with no matching line shows "abc (?)".
            var toReturn = (rawValue + " (?)", "");

            // A null or empty value skips the switch and reaches the special case below.
            if (!string.IsNullOrEmpty(rawValue))
            {
                switch (desc.ValueType)
                {
                    // Any non-zero number counts as yes, so "2" shows yes and "0" shows no.
                    case PrefDescValueType.Bool when isNumeric:
                        toReturn.Item1 = intValue != 0 ? "[SR_YES]" : "[SR_NO]";
                        break;

                    case PrefDescValueType.Bool:
                        // Non-numeric text goes through bool.TryParse, and anything other than
                        // true or false keeps the default.
                        if (bool.TryParse(rawValue, out bool bVal))
                        {
                            toReturn.Item1 = bVal ? "[SR_YES]" : "[SR_NO]";
                        }
                        break;

                    case PrefDescValueType.ListOfValues:
                        // The line is matched by description id and raw value, and its show value
                        // is used as both text and tooltip.
                        PrefDescLineRecordData line = ClassFactory.Create<PrefDescCache>().GetLine(desc.PrefDescId, rawValue);
                        if (line != null)
                        {
                            toReturn = (line.PrefShowValue, line.PrefShowValue);
                        }
                        break;

                    case PrefDescValueType.ContactID:
                        var contact = isNumeric ? ListItemLookupHelper.GetCurrent().LookupItem("contact", intValue) : null;
                        if (contact != null)
                        {
                            toReturn = (contact.Name, contact.Tooltip);
                        }
                        break;

                    case PrefDescValueType.ListTableRef:
                        if (isNumeric)
                        {
                            // desc.MaxValue selects the entry in QuadaDor.GetCurrent().Dictionary
                            // whose Name is the list to search.
                            var list = QuadaDor.GetCurrent().Dictionary[desc.MaxValue]?.Name;
                            if (list != null)
                            {
                                // An enum value of -1 is looked up as 0; a value missing from the
                                // list keeps the default.
                                var enu = ListItemLookupHelper.GetCurrent().LookupItem(list, intValue == -1 ? 0 : intValue);
                                if (enu != null)
                                {
                                    toReturn = (enu.Name, enu.Tooltip);
                                }
                            }
                        }
                        break;

                    case PrefDescValueType.PersonID:
                        var persn = isNumeric ? ListItemLookupHelper.GetCurrent().LookupItem("person", intValue) : null;
                        if (persn != null)
                        {
                            toReturn = (persn.Name, persn.Tooltip);
                        }
                        break;

                    case PrefDescValueType.ProjectID:
                        var proj = isNumeric ? ListItemLookupHelper.GetCurrent().LookupItem("project", intValue) : null;
                        if (proj != null)
                        {
                            toReturn = (proj.Name, proj.Tooltip);
                        }
                        break;

                    case PrefDescValueType.SelectionID:
                        var sel = isNumeric ? ListItemLookupHelper.GetCurrent().LookupItem("selection", intValue) : null;
                        if (sel != null)
                        {
                            toReturn = (sel.Name, sel.Tooltip);
                        }
                        break;

                    case PrefDescValueType.TimeZone:
                        
                        // From TimeZoneProvider:
                        if (!TimeConverter.TryGetTimeZoneDataByCode(rawValue, out TimeZoneData tz))
                        {
                            break;
                        }
                        // The DST rules are replaced with an empty TimeZoneRuleDictionary before
                        // GetTZOffset is called.
                        tz.TimeZoneDSTRules = new TimeZoneRuleDictionary();
                        toReturn.Item1 = rawValue + ": " + tz.Name + " " + TimeZoneProvider.GenerateName("", tz.GetTZOffset(DateTime.Now));
                        break;

                    case PrefDescValueType.Time:
                        if (isNumeric)
                        {
                            // The value is read as seconds; for example, 3600 shows "01:00:00" and
                            // 90061 shows "1.01:01:01".
                            toReturn.Item1 = TimeSpan.FromSeconds(intValue).ToString();
                        }
                        break;

                    case PrefDescValueType.Number:
                    case PrefDescValueType.MultiLineText:
                    case PrefDescValueType.Text:
                        // Here's a full-blown example of showing something else than what's stored in the database
                        if (section == "request" && key == "numExpandedMsg" && rawValue == "-1")
                        {
                            toReturn = ("∞", "");
                            break;
                        }

                        // Text types show the raw value without the " (?)" marker.
                        toReturn = (rawValue, "");
                        break;

                    // Other value types keep the default.
                    default:
                        break;
                }
            }

            // Special case: empty string values are shown as empty
            if (string.IsNullOrEmpty(rawValue) && (desc.ValueType == PrefDescValueType.Text || desc.ValueType == PrefDescValueType.MultiLineText))
            {
                return ("", "");
            }

            return toReturn;
        }
    }
}
