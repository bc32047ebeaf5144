/*
 * Manages user-defined field layouts for six entity types. It maps each type to its preference
 * keys, storage tables and columns, and keeps two layout numbers as system preference rows: a
 * published one and an admin one under edit. Field definitions for both numbers live in the same
 * UDefField rows, told apart by their Version column. CheckRevision copies the published rows into
 * a new admin version, and IncrementCurrentVersion later publishes it by copying the admin number
 * into the current key and invalidating the layout caches. Free storage columns are chosen by
 * column-name prefix and checked against the admin cache, and the instance members at the end wrap
 * the static ones for IUdefHelper.
 */
using ZenreTix.Data;
using ZenreTix.Data.Cache;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using ZenreTix.Diagnostics;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.Factory;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace ZenreTix.Data
{
    /// <summary>
    /// Holds no instance state; every IUdefHelper member forwards to a static member, so both
    /// routes give the same results.
    /// </summary>
    public class UdefHelper : IUdefHelper
    {
        public const int AdminPage1LineNo = 10000;

        /// <summary>
        /// Needs no setup, because all work is done by the static members.
        /// </summary>
        public UdefHelper()
        {
        }

        #region Database helper

        /// <summary>
        /// Storage kind of a user-defined column. The explicit values matter because the
        /// IUdefHelper wrapper casts this enum by number to ZenreTix.Data.UDefFieldDatabaseType.
        /// </summary>
        public enum UDefFieldDatabaseType
        {
            Number = 1,
            ShortText = 2,
            LongText = 3,
            Decimal = 8,
        }

        /// <summary>
        /// Maps a UI field type to the kind of column that stores it. Checkbox, date, list and
        /// unlimited date values all go into number columns, and any unlisted type also falls back
        /// to Number, so the result is always one of the four members.
        /// </summary>
        internal static UDefFieldDatabaseType TranslateFieldTypeToDatabaseType(UDefFieldType fieldType)
        {
            switch (fieldType)
            {
                case UDefFieldType.Checkbox:
                case UDefFieldType.Date:
                case UDefFieldType.List:
                case UDefFieldType.UnlimitedDate:
                case UDefFieldType.Number:
                    return UDefFieldDatabaseType.Number;
                case UDefFieldType.ShortText:
                    return UDefFieldDatabaseType.ShortText;
                case UDefFieldType.LongText:
                    return UDefFieldDatabaseType.LongText;
                case UDefFieldType.Decimal:
                    return UDefFieldDatabaseType.Decimal;
                default:
                    return UDefFieldDatabaseType.Number;
            }
        }

        /// <summary>
        /// Gives the column-name prefix that marks columns of each storage kind; GetAllFields
        /// filters by it. Both text kinds share "string" and are told apart by table, since long
        /// text lives in the large table. The empty default is not reached from GetAllFields,
        /// because TranslateFieldTypeToDatabaseType only returns the four listed values.
        /// </summary>
        private static string DatabaseFieldTypeToPrefix(UDefFieldDatabaseType databaseFieldType)
        {
            switch (databaseFieldType)
            {
                case UDefFieldDatabaseType.Number:
                    return "long";
                case UDefFieldDatabaseType.ShortText:
                    return "string";
                case UDefFieldDatabaseType.LongText:
                    return "string";
                case UDefFieldDatabaseType.Decimal:
                    return "double";
                default:
                    return string.Empty;
            }
        }

        #endregion Database helper

        #region UDef layout version management

        // The current incarnation of the user defined fields for this company. Each time a change is made to
        // the user field layout by the administrator, this version number is increased. For each user instance
        // this data is cached and updated as the version number changes.
        private const string _currentVersionStringPrefix = "CurrentUdefVersion";

        // The director of the company changes the udef layout. To prevent other users from seeing an unfinished
        // screen, a parallel version of the field layout is kept (in the UDEF_FIELD tables). Because it is
        // kept in the same tables, filtering is performed based on the version number.
        // When the director commits a change, the version number is copied from here to the version number above.
        private const string _adminVersionStringPrefix = "AdminUdefVersion";

        // Current layout
        public static string GetVersionPreferenceCurrent(UDefType type)
        {
            // Builds the key by appending the lower-case type name, so Contact gives
            // "CurrentUdefVersioncontact". Unknown types give an empty string, which
            // GetCurrentVersion and SetCurrentVersion test for so they can skip the read or the
            // write. SetCurrentVersion also strips the prefix from this key to name the cache it
            // invalidates, so the suffixes must keep this form.
            switch(type)
            {
                case UDefType.Contact:
                    return _currentVersionStringPrefix + "contact";
                case UDefType.Person:
                    return _currentVersionStringPrefix + "person";
                case UDefType.Project:
                    return _currentVersionStringPrefix + "project";
                case UDefType.Sale:
                    return _currentVersionStringPrefix + "sale";
                case UDefType.Appointment:
                    return _currentVersionStringPrefix + "appointment";
                case UDefType.Document:
                    return _currentVersionStringPrefix + "document";
                default:
                    return "";
            }
        }

        // Admin layout
        public static string GetVersionPreferenceAdmin(UDefType type)
        {
            // Uses the same scheme as the current key but with the admin prefix, so Sale gives
            // "AdminUdefVersionsale". The empty result for unknown types makes GetAdminVersion
            // return 0 and makes SetAdminVersion do nothing.
            switch (type)
            {
                case UDefType.Contact:
                    return _adminVersionStringPrefix + "contact";
                case UDefType.Person:
                    return _adminVersionStringPrefix + "person";
                case UDefType.Project:
                    return _adminVersionStringPrefix + "project";
                case UDefType.Sale:
                    return _adminVersionStringPrefix + "sale";
                case UDefType.Appointment:
                    return _adminVersionStringPrefix + "appointment";
                case UDefType.Document:
                    return _adminVersionStringPrefix + "document";
                default:
                    return "";
            }
        }

        /// <summary>
        /// Key of the MDOList flag for the admin layout of a type. The digit follows the same type
        /// order as the published keys, and CopyGroupPreference relies on both methods giving
        /// matching keys for a type. Unknown types give null, which IsUnpublishedPageOneMDO checks
        /// before reading.
        /// </summary>
        public static string GetUserPreferenceMDOListStringAdmin(UDefType type)
        {
            switch (type)
            {
                case UDefType.Contact:
                    return "UdefAdmin0";
                case UDefType.Person:
                    return "UdefAdmin1";
                case UDefType.Project:
                    return "UdefAdmin2";
                case UDefType.Sale:
                    return "UdefAdmin3";
                case UDefType.Appointment:
                    return "UdefAdmin4";
                case UDefType.Document:
                    return "UdefAdmin5";
                default:
                    return null;
            }
        }

        /// <summary>
        /// Key of the published MDOList flag, with the digit in the same order as the admin keys;
        /// null for unknown types.
        /// </summary>
        public static string GetUserPreferenceMDOListString(UDefType type)
        {
            switch (type)
            {
                case UDefType.Contact:
                    return "Udef0";
                case UDefType.Person:
                    return "Udef1";
                case UDefType.Project:
                    return "Udef2";
                case UDefType.Sale:
                    return "Udef3";
                case UDefType.Appointment:
                    return "Udef4";
                case UDefType.Document:
                    return "Udef5";
                default:
                    return null;
            }
        }

        public static bool IsUnpublishedPageOneMDO(UDefType type)
        {
            // An unknown type or an unset preference reads as false.
            var key = GetUserPreferenceMDOListStringAdmin(type);
            if (key == null)
                return false;
            return SoPreference.GetBool("MDOList", key, false);
        }

        /// <summary>
        /// Uses the same keys as GetUserPreferenceMDOListString, written out again in its own
        /// switch, so the two switches have to change together. Unknown types return false without
        /// reading preferences.
        /// </summary>
        public static bool IsPageOneMDO(UDefType type)
        {
            string key;
            switch (type)
            {
                case UDefType.Contact:
                    key = "Udef0";
                    break;
                case UDefType.Person:
                    key = "Udef1";
                    break;
                case UDefType.Project:
                    key = "Udef2";
                    break;
                case UDefType.Sale:
                    key = "Udef3";
                    break;
                case UDefType.Appointment:
                    key = "Udef4";
                    break;
                case UDefType.Document:
                    key = "Udef5";
                    break;
                default:
                    return false;
            }
            return SoPreference.GetBool("MDOList", key, false);
        }

        // Get the udef version used in the UI
        public static int GetCurrentVersion(UDefType type)
		{
            // There are three outcomes: an unknown type gives 0, a key with no preference row
            // gives 1, and a row whose value does not parse gives 0 because int.TryParse sets its
            // output to 0 when it fails.
            var versionString = GetVersionPreferenceCurrent(type);
            if (versionString != "")
            {
                return GetIntFromPreference(versionString, 1);
            }
            return 0;
        }

        // Get the udef version the administrator is editing
        public static int GetAdminVersion(UDefType type)
        {
            // Follows the same rules as GetCurrentVersion: 0 for unknown types, 1 when no row
            // exists, otherwise the parsed value.
            var versionString = GetVersionPreferenceAdmin(type);
            if (versionString != "")
            {
                return GetIntFromPreference(versionString, 1);
            }
            return 0;
        }

        /// <summary>
        /// Reads one key from the System section. When rows exist at several levels, the one with
        /// the highest Deflevel wins. Unlike GetPreferenceKeysFromDatabase, this read is not
        /// restricted to the database level.
        /// </summary>
        private static int GetIntFromPreference(string preferenceKey, int defaultValue)
        {
            var search = new ZenreTix.CRM.Rows.UserPreferenceRows.CustomSearch();
            search.Restriction = search.TableInfo.Prefsection.Equal(S.Parameter("System")).And(search.TableInfo.Prefkey.Equal(S.Parameter(preferenceKey)));
            // Sorting descending makes rows[0] the highest-level row.
            search.OrderBy.Add(search.TableInfo.Deflevel, OrderBySortType.Descending);
            var rows = ZenreTix.CRM.Rows.UserPreferenceRows.GetFromCustomSearch(search);

            if(rows.Count > 0)
            {
                int result;
                // An unparsable value yields 0 here; defaultValue applies only when no row matches
                // the key.
                int.TryParse(rows[0].Prefvalue, out result);
                return result;
            }

            return defaultValue;
        }

        public static Dictionary<UDefType, int> GetCurrentVersions()
        {
            // Reads all six published versions with a single query.
            return GetCurrentVersions(UDefType.Contact, UDefType.Person, UDefType.Project, UDefType.Sale, UDefType.Appointment, UDefType.Document);
        }

        public static Dictionary<UDefType, int> GetCurrentVersions(params UDefType[] types)
        {
            // Builds one key per type in the same order, so value i belongs to types[i]. A type
            // with no key contributes an empty string, which matches no row.
            var keys = types.Select(GetVersionPreferenceCurrent).ToArray();
            var versions = GetPreferenceKeysFromDatabase(keys);
            return VersionsToDictionary(types, versions);
        }

        public static Dictionary<UDefType, int> GetAdminVersions()
        {
            // Reads all six admin versions with a single query.
            return GetAdminVersions(UDefType.Contact, UDefType.Person, UDefType.Project, UDefType.Sale, UDefType.Appointment, UDefType.Document);
        }

        public static Dictionary<UDefType, int> GetAdminVersions(params UDefType[] types)
        {
            // Same as GetCurrentVersions, but uses the admin keys.
            var keys = types.Select(GetVersionPreferenceAdmin).ToArray();
            var versions = GetPreferenceKeysFromDatabase(keys);
            return VersionsToDictionary(types, versions);
        }

        /// <summary>
        /// Pairs types and values by index, so values must be at least as long as types. A type
        /// listed twice makes Dictionary.Add throw ArgumentException.
        /// </summary>
        private static Dictionary<UDefType, int> VersionsToDictionary(UDefType[] types, string[] values)
        {
            var result = new Dictionary<UDefType, int>();
            for(int i = 0; i < types.Length; ++i)
            {
                int value = 1;
                int.TryParse(values[i], out value);
                result.Add(types[i], value);
            }
            return result;
        }

        /// <summary>
        /// Fetches database-level System rows for all keys in one query and places each value at
        /// the index of its key; entries with no matching row stay null. If a key appears twice in
        /// the input, only its first position is filled, because the inner loop stops at the first
        /// match.
        /// </summary>
        private static string[] GetPreferenceKeysFromDatabase(string[] preferenceKeys)
        {
            var result = new string[preferenceKeys.Length];
            var search = new ZenreTix.CRM.Rows.UserPreferenceRows.CustomSearch();
            search.Restriction = search.TableInfo.Prefsection.Equal(S.Parameter("System")).And(search.TableInfo.Prefkey.In(Argument.ToArgumentArray(preferenceKeys))).And(search.TableInfo.Deflevel.Equal(S.Parameter(PreferenceLevel.Database)));
            foreach (UserPreferenceRow row in ZenreTix.CRM.Rows.UserPreferenceRows.GetFromCustomSearch(search))
            {
                for(int i = 0; i < preferenceKeys.Length; ++i)
                {
                    if(preferenceKeys[i] == row.Prefkey)
                    {
                        result[i] = row.Prefvalue;
                        break;
                    }
                }
            }
            return result;
        }

        public static void SetAdminVersion(UDefType type, int version)
        {
            // Stored as a database-level System preference. Unknown types are skipped, and no
            // layout cache is invalidated on this path.
            var versionString = GetVersionPreferenceAdmin(type);
            if (versionString != "")
            {
                SoPreference.SetPreference("System", versionString, version.ToString(), 0, PreferenceLevel.Database, true, true);
            }
        }

        public static void SetCurrentVersion(UDefType type, int version)
        {
            // Unknown types are skipped entirely, including the cache invalidation below.
            var versionString = GetVersionPreferenceCurrent(type);
            if (versionString != "")
            {
                SoPreference.SetPreference("System", versionString, version.ToString(), 0, PreferenceLevel.Database, true, false);

                // Invalidate the cache
                var PrefString = versionString.Substring(_currentVersionStringPrefix.Length).ToLowerInvariant();
                // PrefString is the key without its prefix: "CurrentUdefVersionperson" gives
                // "person". Both the type-specific "person_udeflayout" cache and the shared
                // "udeflayout" cache are registered for invalidation, so cached layouts are built
                // again from the new version.
                var cacheManager = ClassFactory.Create<CacheManager>();
                cacheManager.RegisterCacheInvalidation(PrefString + "_udeflayout");
                cacheManager.RegisterCacheInvalidation("udeflayout");
            }
        }

        #endregion UDef layout version management


        /// <summary>
        /// This method increments the version of udef admin layout, which is the layout we are changing.
        /// </summary>
        /// <param name="type"></param>
        public static int IncrementAdminVersion(UDefType type)
        {
            // Derives the admin number from the published one, not from the previous admin number.
            // With current 4, admin becomes 5 whatever it held before, so repeated calls without
            // publishing keep writing 5.
            var version = GetCurrentVersion(type) + 1;
            SetAdminVersion(type, version);
            return version;
        }

        public static int IncrementCurrentVersion(UDefType type)
        {
            // Publishes by copying the admin number into the current key, which also invalidates
            // the layout caches; for example, admin 5 makes current 5. Afterwards the admin number
            // is no longer ahead, so the next CheckRevision starts a fresh admin copy.
            var version = GetAdminVersion(type);
            SetCurrentVersion(type, version);
            return version;
        }

        #region Table- and FieldInfo helper

        public static UDefType GetUdefType(TableInfo tableInfo)
        {
            // Recognises only the small and large user-defined tables. An entity's own table, such
            // as the contact table, gives Invalid here; GetUdefOwnerType matches those.
            var infos = ClassFactory.Create<UdhTableInfos>();
            if (tableInfo.IsSameTable(infos._udContSmallInfo) || tableInfo.IsSameTable(infos._udContLargeInfo))
                return UDefType.Contact;
            if (tableInfo.IsSameTable(infos._udPersSmallInfo) || tableInfo.IsSameTable(infos._udPersLargeInfo))
                return UDefType.Person;
            if (tableInfo.IsSameTable(infos._udProjSmallInfo) || tableInfo.IsSameTable(infos._udProjLargeInfo))
                return UDefType.Project;
            if (tableInfo.IsSameTable(infos._udSaleSmallInfo) || tableInfo.IsSameTable(infos._udSaleLargeInfo))
                return UDefType.Sale;
            if (tableInfo.IsSameTable(infos._udAppntSmallInfo) || tableInfo.IsSameTable(infos._udAppntLargeInfo))
                return UDefType.Appointment;
            if (tableInfo.IsSameTable(infos._udDocSmallInfo) || tableInfo.IsSameTable(infos._udDocLargeInfo))
                return UDefType.Document;

            return UDefType.Invalid;
        }

        public static TableInfo GetTableInfoSmall(UDefType type)
        {
            // The small table holds every column except long text. Unknown types throw
            // ArgumentOutOfRangeException, as they also do in the large-table and entity-table
            // lookups below.
            var infos = ClassFactory.Create<UdhTableInfos>();
            switch (type)
            {
                case UDefType.Contact:
                    return infos._udContSmallInfo;
                case UDefType.Person:
                    return infos._udPersSmallInfo;
                case UDefType.Project:
                    return infos._udProjSmallInfo;
                case UDefType.Sale:
                    return infos._udSaleSmallInfo;
                case UDefType.Appointment:
                    return infos._udAppntSmallInfo;
                case UDefType.Document:
                    return infos._udDocSmallInfo;
                default:
                    throw new ArgumentOutOfRangeException("type");
            }
        }

        public static TableInfo GetTableInfoLarge(UDefType type)
        {
            var infos = ClassFactory.Create<UdhTableInfos>();
            switch (type)
            {
                case UDefType.Contact:
                    return infos._udContLargeInfo;
                case UDefType.Person:
                    return infos._udPersLargeInfo;
                case UDefType.Project:
                    return infos._udProjLargeInfo;
                case UDefType.Sale:
                    return infos._udSaleLargeInfo;
                case UDefType.Appointment:
                    return infos._udAppntLargeInfo;
                case UDefType.Document:
                    return infos._udDocLargeInfo;
                default:
                    throw new ArgumentOutOfRangeException("type");
            }
        }

        public static TableInfo GetTableInfo(UDefType type)
        {
            // Returns the entity's own table, not one of its user-defined tables.
            var infos = ClassFactory.Create<UdhTableInfos>();
            switch (type)
            {
                case UDefType.Contact:
                    return infos._udContInfo;
                case UDefType.Person:
                    return infos._udPersInfo;
                case UDefType.Project:
                    return infos._udProjInfo;
                case UDefType.Sale:
                    return infos._udSaleInfo;
                case UDefType.Appointment:
                    return infos._udAppntInfo;
                case UDefType.Document:
                    return infos._udDocInfo;
                default:
                    throw new ArgumentOutOfRangeException("type");
            }
        }
        
        public static TableInfo GetTableInfoLargeOrSmall(UDefType type, UDefFieldType fieldType)
        {
            // Only LongText goes to the large table; every other field type, short text included,
            // lives in the small table.
            if (fieldType == UDefFieldType.LongText)
                return GetTableInfoLarge(type);
            else
                return GetTableInfoSmall(type);
        }

        public static UDefType GetUdefType(int tableNumber)
        {
            // Matches the same way as the TableInfo overload, but by table number. Numbers of the
            // entity tables themselves give Invalid.
            var infos = ClassFactory.Create<UdhTableInfos>();
            if (tableNumber == infos._udContSmallInfo.Definition.TableNumber || tableNumber == infos._udContLargeInfo.Definition.TableNumber)
                return UDefType.Contact;
            if (tableNumber == infos._udPersSmallInfo.Definition.TableNumber || tableNumber == infos._udPersLargeInfo.Definition.TableNumber)
                return UDefType.Person;
            if (tableNumber == infos._udProjSmallInfo.Definition.TableNumber || tableNumber == infos._udProjLargeInfo.Definition.TableNumber)
                return UDefType.Project;
            if (tableNumber == infos._udSaleSmallInfo.Definition.TableNumber || tableNumber == infos._udSaleLargeInfo.Definition.TableNumber)
                return UDefType.Sale;
            if (tableNumber == infos._udAppntSmallInfo.Definition.TableNumber || tableNumber == infos._udAppntLargeInfo.Definition.TableNumber)
                return UDefType.Appointment;
            if (tableNumber == infos._udDocSmallInfo.Definition.TableNumber || tableNumber == infos._udDocLargeInfo.Definition.TableNumber)
                return UDefType.Document;
         
            return UDefType.Invalid;
        }

        public static bool IsSmallTableColumn(int columnId)
        {
            // Maps the column id to its table number through SoDictionary and tests that number
            // against all six small tables, whatever the entity type.
            var infos = ClassFactory.Create<UdhTableInfos>();
            var tableNumber = SoDictionary.GetTableNumber(columnId);
            return tableNumber == infos._udContSmallInfo.Definition.TableNumber || tableNumber == infos._udPersSmallInfo.Definition.TableNumber || tableNumber == infos._udProjSmallInfo.Definition.TableNumber || tableNumber == infos._udDocSmallInfo.Definition.TableNumber || tableNumber == infos._udAppntSmallInfo.Definition.TableNumber || tableNumber == infos._udSaleSmallInfo.Definition.TableNumber;
        }

        public static bool IsLargeTableColumn(int columnId)
        {
            var infos = ClassFactory.Create<UdhTableInfos>();
            var tableNumber = SoDictionary.GetTableNumber(columnId);
            return tableNumber == infos._udContLargeInfo.Definition.TableNumber || tableNumber == infos._udPersLargeInfo.Definition.TableNumber || tableNumber == infos._udProjLargeInfo.Definition.TableNumber || tableNumber == infos._udDocLargeInfo.Definition.TableNumber || tableNumber == infos._udAppntLargeInfo.Definition.TableNumber || tableNumber == infos._udSaleLargeInfo.Definition.TableNumber;
        }

        internal static UDefType GetUdefOwnerType(int ownerTableNumber)
        {
            // Inverse of GetTableInfo: matches the entities' own tables by number.
            var infos = ClassFactory.Create<UdhTableInfos>();
            if (ownerTableNumber == infos._udContInfo.Definition.TableNumber)
                return UDefType.Contact;
            if (ownerTableNumber == infos._udPersInfo.Definition.TableNumber)
                return UDefType.Person;
            if (ownerTableNumber == infos._udProjInfo.Definition.TableNumber)
                return UDefType.Project;
            if (ownerTableNumber == infos._udSaleInfo.Definition.TableNumber)
                return UDefType.Sale;
            if (ownerTableNumber == infos._udAppntInfo.Definition.TableNumber)
                return UDefType.Appointment;
            if (ownerTableNumber == infos._udDocInfo.Definition.TableNumber)
                return UDefType.Document;

            return UDefType.Invalid;
        }

        /// <summary>
        /// Bundles the table descriptors used by the lookups above; each lookup obtains it through
        /// ClassFactory.Create. The first twelve fields are small/large pairs of user-defined
        /// tables, one pair per entity, and the last six are the entities' own tables.
        /// </summary>
        [SoInject("Database")]
        private class UdhTableInfos
        {
            public UDContactSmallTableInfo _udContSmallInfo;
            public UDContactLargeTableInfo _udContLargeInfo;
            public UDPersonSmallTableInfo _udPersSmallInfo;
            public UDPersonLargeTableInfo _udPersLargeInfo;
            public UDProjectSmallTableInfo _udProjSmallInfo;
            public UDProjectLargeTableInfo _udProjLargeInfo;
            public UDSaleSmallTableInfo _udSaleSmallInfo;
            public UDSaleLargeTableInfo _udSaleLargeInfo;
            public UDAppntSmallTableInfo _udAppntSmallInfo;
            public UDAppntLargeTableInfo _udAppntLargeInfo;
            public UDDocSmallTableInfo _udDocSmallInfo;
            public UDDocLargeTableInfo _udDocLargeInfo;
            public ContactTableInfo _udContInfo;
            public PersonTableInfo _udPersInfo;
            public ProjectTableInfo _udProjInfo;
            public SaleTableInfo _udSaleInfo;
            public AppointmentTableInfo _udAppntInfo;
            public DocumentTableInfo _udDocInfo;

            /// <summary>
            /// Fills all eighteen fields from TablesInfo when the instance is built.
            /// </summary>
            [SoInjectConstructor]
            private UdhTableInfos()
            {
                _udContSmallInfo = TablesInfo.GetUDContactSmallTableInfo();
                _udContLargeInfo = TablesInfo.GetUDContactLargeTableInfo();
                _udPersSmallInfo = TablesInfo.GetUDPersonSmallTableInfo();
                _udPersLargeInfo = TablesInfo.GetUDPersonLargeTableInfo();
                _udProjSmallInfo = TablesInfo.GetUDProjectSmallTableInfo();
                _udProjLargeInfo = TablesInfo.GetUDProjectLargeTableInfo();
                _udSaleSmallInfo = TablesInfo.GetUDSaleSmallTableInfo();
                _udSaleLargeInfo = TablesInfo.GetUDSaleLargeTableInfo();
                _udAppntSmallInfo = TablesInfo.GetUDAppntSmallTableInfo();
                _udAppntLargeInfo = TablesInfo.GetUDAppntLargeTableInfo();
                _udDocSmallInfo = TablesInfo.GetUDDocSmallTableInfo();
                _udDocLargeInfo = TablesInfo.GetUDDocLargeTableInfo();
                _udContInfo = TablesInfo.GetContactTableInfo();
                _udPersInfo = TablesInfo.GetPersonTableInfo();
                _udProjInfo = TablesInfo.GetProjectTableInfo();
                _udSaleInfo = TablesInfo.GetSaleTableInfo();
                _udAppntInfo = TablesInfo.GetAppointmentTableInfo();
                _udDocInfo = TablesInfo.GetDocumentTableInfo();
            }
        }
        #endregion Table- and FieldInfo helper

        public static IEnumerable<FieldInfo> GetAllFields(UDefType type, UDefFieldType fieldType)
        {
            // Picks the table by field type and keeps the columns whose names start with the
            // storage prefix. Example: a Date field uses the small table and the "long" prefix,
            // while a LongText field uses the large table and "string". The result is a deferred
            // query over tableInfo.All.
            var tableInfo = GetTableInfoLargeOrSmall(type, fieldType);
            var prefix = DatabaseFieldTypeToPrefix(TranslateFieldTypeToDatabaseType(fieldType));
            return tableInfo.All.Where(delegate(FieldInfo fi) { return fi.Name.StartsWith(prefix); });
        }

		private static IEnumerable<FieldInfo> GetAvailableFields(UDefType type, UDefFieldType fieldType)
		{
			// Drops columns already claimed by a field in UDefFieldAdminCache. The cache is asked
			// once per column only when the sequence is enumerated, so callers see its state at
			// that moment.
			return GetAllFields(type, fieldType).Where(delegate (FieldInfo fi)
			{
				return UDefFieldAdminCache.GetCurrent().GetFromField(fi) == null;
			});
		}

        public static FieldInfo FindAvailableField(UDefType type, UDefFieldType fieldType )
        {
			// Returns the first free column in table order, or null when every matching column is
			// taken.
			return GetAvailableFields(type, fieldType).FirstOrDefault();
        }

        /// <summary>
        /// Finds an unused UDef column, prioritizing indexed columns if possible.
        /// </summary>
        /// <param name="type"></param>
        /// <param name="fieldType"></param>
        /// <param name="isIndexed"></param>
        /// <returns></returns>
        public static FieldInfo FindAvailableField(UDefType type, UDefFieldType fieldType, bool isIndexed)
        {
            // An indexed request never falls back, so it returns null when no free indexed column
            // remains. A non-indexed request prefers an unindexed column and otherwise takes the
            // first free one; at that point that column can only be indexed, or there is none.
            FieldInfo fieldInfo = null;

            if (isIndexed)
            {
                fieldInfo = FindAvailableFieldWithIndex(type, fieldType);
            }
            else
            {
                fieldInfo = FindAvailableFieldWithoutIndex(type, fieldType);
                if (fieldInfo == null)
                {
                    fieldInfo = FindAvailableField(type, fieldType);
                }
            }

            return fieldInfo;
        }

        private static bool IsIndexed(FieldInfo f)
        {
            // Decides indexing by name alone: any name ending in 01 to 04, plus string41 to
            // string44. Example: "long03" and "string42" count as indexed, while "long05" does
            // not.
            return f.Name.EndsWith("01") || f.Name.EndsWith("02") || f.Name.EndsWith("03") || f.Name.EndsWith("04") || f.Name == "string41" || f.Name == "string42" || f.Name == "string43" || f.Name == "string44";
        }

        /// <summary>
        /// Finds an unused UDef column with an index on it.
        /// </summary>
        /// <param name="type"></param>
        /// <param name="fieldType"></param>
        /// <returns></returns>
        public static FieldInfo FindAvailableFieldWithIndex(UDefType type, UDefFieldType fieldType)
        {
			// Returns the first free column that IsIndexed accepts, or null.
			return GetAvailableFields(type, fieldType).FirstOrDefault(IsIndexed);
        }

        /// <summary>
        /// Finds an unused UDef column without an index, preferring non_index fields when possible.
        /// </summary>
        /// <param name="type"></param>
        /// <param name="fieldType"></param>
        /// <returns></returns>
        public static FieldInfo FindAvailableFieldWithoutIndex(UDefType type, UDefFieldType fieldType)
        {
			// Returns the first free column that IsIndexed rejects; null lets the caller fall back
			// to any free column.
			return GetAvailableFields(type, fieldType).FirstOrDefault(field => ! IsIndexed(field));
        }

        #region Revision

        /// <summary>
        /// Copies the active user-defined field layout into a new admin layout
        /// for each type whose admin layout is not ahead of the active one.
        /// </summary>
        public static void CheckRevision()
        {
            // Reads both version sets in bulk, from database-level rows only. It calls the
            // per-type overload only where the admin number is not ahead, and that overload
            // rereads each version on its own and checks again before copying anything.
            var current = GetCurrentVersions();
            var admin = GetAdminVersions();
            foreach (var type in current.Keys)
            {
                var currVer = current[type];
                if(admin[type] <= currVer)
                {
                    CheckRevision(type);
                }
            }
        }

        internal static void CheckRevision(UDefType type)
        {
            // Order matters here. The admin number is raised first so every copy can be stamped
            // with it. Each copied field row is saved before its UDefFieldId is read for the group
            // links. The new group links are saved together only at the end.
            int curVersion = GetCurrentVersion(type);
            int adminVersion = GetAdminVersion(type);

            if (adminVersion > curVersion)
            {
                // The admin layout is already ahead of the active one; leave it untouched.
                return;
            }

            // With current 4, this writes and returns admin 5, whatever the old admin value was.
            adminVersion = IncrementAdminVersion(type);

            var groups = UDefFieldGLRows.CreateNew();
            var search = new ZenreTix.CRM.Rows.UDefFieldRows.CustomSearch();
            // Selects the published version's rows whose OwnerTableId equals the UDefType's
            // numeric value.
            search.Restriction = search.TableInfo.Version.Equal(S.Parameter(curVersion));
            search.RestrictionAnd(search.TableInfo.OwnerTableId.Equal(S.Parameter((int)type)));
            foreach (UDefFieldRow row in ZenreTix.CRM.Rows.UDefFieldRows.GetFromCustomSearch(search))
            {
                // Copies every layout property listed below unchanged; only Version and
                // LastVersionId are set differently, and LastVersionId ties the copy back to the
                // row it came from.
                var copy = UDefFieldRow.CreateNew();
                copy.OwnerTableId = row.OwnerTableId;
                copy.TabOrder = row.TabOrder;
                copy.FieldType = row.FieldType;
                copy.ListTableId = row.ListTableId;
                copy.UDListDefinitionId = row.UDListDefinitionId;
                copy.ColumnId = row.ColumnId;
                copy.TextLength = row.TextLength;
                copy.FieldDefault = row.FieldDefault;
                copy.Indexed = row.Indexed;
                copy.Mandatory = row.Mandatory;
                copy.ReadOnly = row.ReadOnly;
                copy.Tooltip = row.Tooltip;
                copy.FieldLabel = row.FieldLabel;
                copy.LabelLeft = row.LabelLeft;
                copy.LabelTop = row.LabelTop;
                copy.LabelWidth = row.LabelWidth;
                copy.LabelHeight = row.LabelHeight;
                copy.FieldLeft = row.FieldLeft;
                copy.FieldTop = row.FieldTop;
                copy.FieldWidth = row.FieldWidth;
                copy.FieldHeight = row.FieldHeight;
                copy.Page1LineNo = row.Page1LineNo;
                copy.UdefIdentity = row.UdefIdentity;
                copy.HideLabel = row.HideLabel;
                copy.Justification = row.Justification;
                copy.ProgId = row.ProgId;
                copy.FormatMask = row.FormatMask;
                copy.ShortLabel = row.ShortLabel;
                // Version is a short column, so the cast keeps layout numbers up to 32767
                // unchanged.
                copy.Version = (short)adminVersion;
                copy.LastVersionId = row.UDefFieldId;
                copy.Save();

                foreach (UDefFieldGLRow group in UDefFieldGLRows.GetFromIdxUDefFieldId(row.UDefFieldId))
                {
                    if (group.FieldLineNo > AdminPage1LineNo)
                    {
                        group.Delete();
                    }
                    else if (group.FieldLineNo > 0 && group.FieldLineNo <= AdminPage1LineNo)
                    {
                        var copy2 = UDefFieldGLRow.CreateNew();
                        copy2.UDefFieldId = copy.UDefFieldId;
                        copy2.FieldLineNo = ConvertToAdminLineNo(group.FieldLineNo);
                        copy2.GroupId = group.GroupId;
                        groups.Add(copy2);
                    }
                }
            }
            // Saves every new group link in one batch, after all field copies have been saved.
            groups.Save();

            // Carries the published page-one MDOList flag over to the admin key, so the admin
            // layout starts with the same setting.
            CopyGroupPreference(type);
        }

        /// <summary>
        /// Copy the group preference to the admin page
        /// </summary>
        /// <param name="type"></param>
        private static void CopyGroupPreference(UDefType type)
        {
            // An unset published flag reads as false and is written as "0". The admin flag is
            // therefore always written explicitly, as "1" or "0", at database level.
            var value = SoPreference.GetBool("MDOList", GetUserPreferenceMDOListString(type), false);
            SoPreference.SetPreference("MDOList", GetUserPreferenceMDOListStringAdmin(type), value ? "1" : "0", 0, PreferenceLevel.Database, true, true);
        }

        #endregion Revision

        /// <summary>
        /// Converts a line number into admin line number.
        /// </summary>
        /// <param name="lineNo"></param>
        /// <returns></returns>
        public static short ConvertToAdminLineNo(int lineNo)
        {
            // Adds 10000 and narrows the result to short. Inputs up to 22767 stay in range, and
            // CheckRevision only passes 1 to 10000, giving at most 20000.
            return (short)(lineNo + AdminPage1LineNo);
        }

        /// <summary>
        /// Converts an admin line number into a normal line number.
        /// </summary>
        /// <param name="lineNo"></param>
        /// <returns></returns>
        public static short ConvertFromAdminLineNo(int lineNo)
        {
            // Inverse of ConvertToAdminLineNo: 10003 gives 3, and any input of 10000 or below
            // comes out as 0 or less.
            return (short)(lineNo - AdminPage1LineNo);
        }

        /// <summary>
        /// Gets a suggestion from the server for new field location. Avoids
        /// controls overlapping as long as the height of the new field is as
        /// default.
        /// </summary>
        /// <param name="type"></param>
        /// <param name="labelLeft"></param>
        /// <param name="labelTop"></param>
        /// <param name="labelWidth"></param>
        /// <param name="labelHeight"></param>
        /// <param name="fieldLeft"></param>
        /// <param name="fieldTop"></param>
        public static void SuggestLocation(UDefType type, out int labelLeft, out int labelTop, int labelWidth, int labelHeight, out int fieldLeft, out int fieldTop)
        {
			// Works from the fields UDefFieldAdminCache holds for the type.
			var udFields = UDefFieldAdminCache.GetCurrent().GetFromType(type);

			// When fields exist, the minimum starts at int.MaxValue so the first LabelLeft
			// replaces it. With no fields both bounds stay 0, so the label goes to the top-left
			// corner and the field starts just past the label width.
			var minCordinate = udFields.Count > 0 ? 2147483647 : 0;
			var maxCoordinate = 0;
			// Tracks the leftmost label edge and the lowest label bottom; only label rectangles
			// are considered, not field rectangles.
			foreach (UDefFieldRow udField in udFields)
			{
				if (udField.LabelLeft < minCordinate)
				{
					minCordinate = udField.LabelLeft;
				}

				if (udField.LabelTop + udField.LabelHeight > maxCoordinate)
				{
					maxCoordinate = udField.LabelTop + udField.LabelHeight;
				}
			}

			// Places the new label at the leftmost edge just under the lowest label, with the
			// field to its right on the same row, all snapped to the grid. Example: labels at left
			// 10 and 20 with bottoms 50 and 80, and labelWidth 100, give labelLeft 17, labelTop
			// 85, fieldLeft 119 and fieldTop 85.
			labelLeft = AlignCoordinate(minCordinate);
			labelTop = AlignCoordinate(maxCoordinate);
			fieldLeft = AlignCoordinate(labelLeft + labelWidth);
			fieldTop = AlignCoordinate(maxCoordinate);
        }

        private static int AlignCoordinate(int pos)
        {
            // Rounds up to the next multiple of 17 using integer division, and leaves multiples
            // where they are. Examples: 0 gives 0, 1 gives 17, 17 gives 17 and 18 gives 34.
            return (pos + 16) / 17 * 17;
        }

        /// <summary>
        /// Return a variable name suitable for use in a template.
        /// </summary>
        /// <param name="udefType">Type of entity this field belongs to</param>
        /// <param name="udefFieldType">fieldType of the fieldType is known</param>
        /// <param name="columnId">Column Id of the field</param>
        public static string GetTemplateVariableName(UDefType udefType, UDefFieldType udefFieldType, int columnId )
        {
                // The name is an entity letter, then a storage letter, then the last two
                // characters of the column name. Example: a Contact field of type Date stored in
                // column "long07" gives "cl07". An unknown entity type leaves "?" as the first
                // letter.
                string ttype = "?";
                switch (udefType)
                {
                        case UDefType.Contact:
                                ttype = "c";
                                break;
                        case UDefType.Person:
                                ttype = "a";
                                break;
                        case UDefType.Project:
                                ttype = "p";
                                break;
                        case UDefType.Sale:
                                ttype = "s";
                                break;
                        case UDefType.Appointment:
                                ttype = "t";
                                break;
                        case UDefType.Document:
                                ttype = "d";
                                break;
                }

                // The storage letter cannot stay "?", because the translation always returns one
                // of the four kinds; both text kinds share "s".
                UDefFieldDatabaseType dbftype = TranslateFieldTypeToDatabaseType(udefFieldType);
                string stype = "?";
                switch(dbftype)
                {
                    case UDefFieldDatabaseType.Number:
                        stype =  "l";
                        break;
                    case UDefFieldDatabaseType.ShortText:
                    case UDefFieldDatabaseType.LongText:
                        stype =  "s";
                        break;
                    case UDefFieldDatabaseType.Decimal:
                        stype =  "f";
                        break;
                }

                // Looks the column up by number in the current dictionary. A name shorter than two
                // characters makes Substring throw ArgumentOutOfRangeException.
                string UdefName = QuadaDor.GetCurrent().Dictionary.GetFromFieldNumber(columnId).Name;
                string Num = UdefName.Substring(UdefName.Length - 2);

                return ttype + stype + Num;
        }

		/// <summary>
		/// Returns whether content differs between UdefFieldRow arguments.
		/// Ignores Updated and UpdatedAssociateId among other properties.
		/// </summary>
		/// <param name="leftRow"></param>
		/// <param name="rightRow"></param>
		/// <returns></returns>
		public static bool CompareUdefRows(UDefFieldRow leftRow, UDefFieldRow rightRow)
		{
			// Returns true when the rows differ. Identity, version, column binding and audit
			// columns are ignored, so a field copied into another version compares as unchanged as
			// long as every other column matches.
			var columnsToIgnore = new List<SoField>();

			var tableInfo = TablesInfo.GetUDefFieldTableInfo();
			columnsToIgnore.Add(tableInfo.UDefFieldId.Definition);
			columnsToIgnore.Add(tableInfo.Version.Definition);
			columnsToIgnore.Add(tableInfo.ColumnId.Definition);
			columnsToIgnore.Add(tableInfo.LastVersionId.Definition);
			columnsToIgnore.Add(tableInfo.Registered.Definition);
			columnsToIgnore.Add(tableInfo.RegisteredAssociateId.Definition);
			columnsToIgnore.Add(tableInfo.Updated.Definition);
			columnsToIgnore.Add(tableInfo.UpdatedAssociateId.Definition);

			// Compares the remaining columns by their string form and returns at the first
			// difference.
			var columnsToCompare = tableInfo.All.Select(field => field.Definition).Except(columnsToIgnore);
			foreach (var column in columnsToCompare)
			{
				if (leftRow[column].ToString() != rightRow[column].ToString()) return true;
			}

			return false;
		}

        /// <summary>
        /// Tries to set tab order on all user fields for the specified entity type, beginning with the fields
        /// in the specified order and then the remainder in the order they are found.
        /// </summary>
        /// <param name="ownerType"></param>
        /// <param name="rankedFieldsIds"></param>
        public static void SetRankOnFields(UDefType ownerType, int[] rankedFieldsIds)
        {
            // Unlisted fields are numbered upward from the length of the list, so they come after
            // every listed position. Example: ranked ids [42, 17] with rows 17, 99, 42, 55 found
            // in that order give TabOrder 1, 2, 0, 3.
            short nextRank = (short)rankedFieldsIds.Length;

            var search = new ZenreTix.CRM.Rows.UDefFieldRows.CustomSearch();
            // Only the admin version's rows for the type are renumbered; published rows are not
            // touched.
            search.Restriction = search.TableInfo.Version.Equal(S.Parameter(GetAdminVersion(ownerType)));
            search.RestrictionAnd(search.TableInfo.OwnerTableId.Equal(S.Parameter((int)ownerType)));
            var rows = ZenreTix.CRM.Rows.UDefFieldRows.GetFromCustomSearch(search);

            foreach (UDefFieldRow udField in rows)
            {
                // IndexOf returns the first match, so an id listed twice takes its first position.
                // Listed ids with no matching row leave gaps in the numbering.
                int index = Array.IndexOf(rankedFieldsIds, udField.UDefFieldId);

                if (index >= 0)
                    // This field is listed as rank index. Set it.
                    udField.TabOrder = (short)index;
                else
                    // This field was not listed. It therefore has less rank than the ones listed.
                    // Set it after everything, and increment next rank count so if two are not listed,
                    // they still get unique rank numbers.
                    udField.TabOrder = nextRank++;
            }
            // All renumbered rows are saved together after the loop.
            rows.Save();
        }

        #region IUdefHelper, over the members above

        /// <summary>
        /// Each wrapper runs the static work synchronously before returning an already-completed
        /// task, so exceptions surface from the call itself rather than from awaiting it.
        /// </summary>
        Task IUdefHelper.CheckRevisionAsync() { CheckRevision(); return Task.CompletedTask; }
        Task IUdefHelper.CheckRevisionAsync(UDefType type) { CheckRevision(type); return Task.CompletedTask; }
        bool IUdefHelper.CompareUdefRows(UDefFieldRow leftRow, UDefFieldRow rightRow) => CompareUdefRows(leftRow, rightRow);
        short IUdefHelper.ConvertFromAdminLineNo(int lineNo) => ConvertFromAdminLineNo(lineNo);
        short IUdefHelper.ConvertToAdminLineNo(int lineNo) => ConvertToAdminLineNo(lineNo);
        Task<FieldInfo> IUdefHelper.FindAvailableFieldAsync(UDefType type, UDefFieldType fieldType) => Task.FromResult(FindAvailableField(type, fieldType));
        Task<FieldInfo> IUdefHelper.FindAvailableFieldAsync(UDefType type, UDefFieldType fieldType, bool isIndexed) => Task.FromResult(FindAvailableField(type, fieldType, isIndexed));
        Task<int> IUdefHelper.GetAdminVersionAsync(UDefType type) => Task.FromResult(GetAdminVersion(type));
        Task<Dictionary<UDefType, int>> IUdefHelper.GetAdminVersionsAsync() => Task.FromResult(GetAdminVersions());
        Task<Dictionary<UDefType, int>> IUdefHelper.GetAdminVersionsAsync(params UDefType[] types) => Task.FromResult(GetAdminVersions(types));
        IEnumerable<FieldInfo> IUdefHelper.GetAllFields(UDefType type, UDefFieldType fieldType) => GetAllFields(type, fieldType);
        Task<int> IUdefHelper.GetCurrentVersionAsync(UDefType type) => Task.FromResult(GetCurrentVersion(type));
        Task<Dictionary<UDefType, int>> IUdefHelper.GetCurrentVersionsAsync() => Task.FromResult(GetCurrentVersions());
        Task<Dictionary<UDefType, int>> IUdefHelper.GetCurrentVersionsAsync(params UDefType[] types) => Task.FromResult(GetCurrentVersions(types));

        // No 'UDefDefaultValue' list ships with this version's resources, so a field with no default of its own has none.
        object IUdefHelper.GetDefaultValue(UDefFieldRow definition) => string.IsNullOrEmpty(definition.FieldDefault) ? null : definition.FieldDefault;

        // The list's name from its table, a user-defined list with its definition's id ("udlist" plus the id).
        string IUdefHelper.GetListName(UDefFieldRow definition)
        {
            string name = ZenreTix.CRM.ListsHelper.GetTableName(definition.ListTableId, false);
            // Example: a user-defined list whose definition id is 7 gives the UdList name followed
            // by "7". An id of 0, or a table other than UdList, gives the bare table name.
            return name == ListNameConstants.UdList && definition.UDListDefinitionId > 0 ? name + definition.UDListDefinitionId : name;
        }

        TableInfo IUdefHelper.GetTableInfo(UDefType type) => GetTableInfo(type);
        TableInfo IUdefHelper.GetTableInfoLarge(UDefType type) => GetTableInfoLarge(type);
        TableInfo IUdefHelper.GetTableInfoLargeOrSmall(UDefType type, UDefFieldType fieldType) => GetTableInfoLargeOrSmall(type, fieldType);
        TableInfo IUdefHelper.GetTableInfoSmall(UDefType type) => GetTableInfoSmall(type);
        string IUdefHelper.GetTemplateVariableName(UDefType udefType, UDefFieldType udefFieldType, int columnId) => GetTemplateVariableName(udefType, udefFieldType, columnId);
        UDefType IUdefHelper.GetUdefType(int tableNumber) => GetUdefType(tableNumber);
        UDefType IUdefHelper.GetUdefType(TableInfo tableInfo) => GetUdefType(tableInfo);
        string IUdefHelper.GetUserPreferenceMDOListString(UDefType type) => GetUserPreferenceMDOListString(type);
        string IUdefHelper.GetUserPreferenceMDOListStringAdmin(UDefType type) => GetUserPreferenceMDOListStringAdmin(type);
        string IUdefHelper.GetVersionPreferenceAdmin(UDefType type) => GetVersionPreferenceAdmin(type);
        string IUdefHelper.GetVersionPreferenceCurrent(UDefType type) => GetVersionPreferenceCurrent(type);
        Task<int> IUdefHelper.IncrementAdminVersionAsync(UDefType type) => Task.FromResult(IncrementAdminVersion(type));
        Task<int> IUdefHelper.IncrementCurrentVersionAsync(UDefType type) => Task.FromResult(IncrementCurrentVersion(type));
        bool IUdefHelper.IsLargeTableColumn(int columnId) => IsLargeTableColumn(columnId);
        Task<bool> IUdefHelper.IsPageOneMDOAsync(UDefType type, CancellationToken cancellationToken) => Task.FromResult(IsPageOneMDO(type));
        bool IUdefHelper.IsSmallTableColumn(int columnId) => IsSmallTableColumn(columnId);
        Task<bool> IUdefHelper.IsUnpublishedPageOneMDOAsync(UDefType type, CancellationToken cancellationToken) => Task.FromResult(IsUnpublishedPageOneMDO(type));
        Task IUdefHelper.SetAdminVersionAsync(UDefType type, int version, CancellationToken cancellationToken) { SetAdminVersion(type, version); return Task.CompletedTask; }
        Task IUdefHelper.SetCurrentVersionAsync(UDefType type, int version, CancellationToken cancellationToken) { SetCurrentVersion(type, version); return Task.CompletedTask; }
        Task IUdefHelper.SetRankOnFieldsAsync(UDefType ownerType, int[] rankedFieldsIds) { SetRankOnFields(ownerType, rankedFieldsIds); return Task.CompletedTask; }
        void IUdefHelper.SuggestLocation(UDefType type, out int labelLeft, out int labelTop, int labelWidth, int labelHeight, out int fieldLeft, out int fieldTop)
            => SuggestLocation(type, out labelLeft, out labelTop, labelWidth, labelHeight, out fieldLeft, out fieldTop);
        /// <summary>
        /// Casts by numeric value, so ZenreTix.Data.UDefFieldDatabaseType needs members numbered 1,
        /// 2, 3 and 8 with the same meanings for the mapping to hold.
        /// </summary>
        ZenreTix.Data.UDefFieldDatabaseType IUdefHelper.TranslateFieldTypeToDatabaseType(UDefFieldType fieldType) => (ZenreTix.Data.UDefFieldDatabaseType)TranslateFieldTypeToDatabaseType(fieldType);

        #endregion
    }
}
