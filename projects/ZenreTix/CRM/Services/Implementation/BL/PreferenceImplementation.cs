/*
 * Reads and writes user preferences and per-associate tab orders, and requires an admin function
 * right before entity-level writes and deletes. A single-preference lookup builds a select on the
 * user preference table. The select is narrowed either to one level and owner or, for Undefined,
 * to every level visible to the current principal. GetPreference(query) then keeps the first row
 * by ascending Deflevel and adds its description from PrefDescCache. If no row matches,
 * ServicePreferenceMapper is asked instead, and an empty Preference comes back rather than null.
 */
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using ZenreTix.Util;
using SO = ZenreTix;
using System.Linq;
using System;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    class PreferenceImplementation
    {
        /// <summary>
        /// Existing rows keep their associate and tab name; only the order is overwritten before
        /// saving.
        /// </summary>
        public static void SaveTabOrder(TabOrder tabOrder)
        {
            var row = GetTabOrderRow(tabOrder.TabName);
            if (row.IsNew)
            {
                row.AssociateId = tabOrder.AssociateId;
                row.TabName = tabOrder.TabName;
            }
            row.TabOrder = tabOrder.Order;
            row.Save();
        }

        /// <summary>
        /// Returns null, not an empty object, when the current associate has no stored order for
        /// tabName; an unmatched search shows up here as row.IsNew.
        /// </summary>
        public static TabOrder GetTabOrder(string tabName)
        {
            var row = GetTabOrderRow(tabName);
            if (!row.IsNew)
            {
                return PopulateFromRow(row);
            }
            return null;
        }

        public static Preference CreateDefault()
        {
            // The placeholder has Undefined level and an empty section and key; nothing is read or
            // stored.
            return new Preference { Level = PreferenceLevel.Undefined, Specification = new PreferenceSpec { Key = "", Section = "" } };
        }

        /// <summary>
        /// Writes only the section, key and raw value, with none of the level, owner or rights
        /// handling that SavePreferenceEntity applies.
        /// </summary>
        public static void SavePreference(Preference preference)
        {
            SoPreference.SetPreference(preference.Specification.Section, preference.Specification.Key, preference.RawValue);
        }

        /// <summary>
        /// Expects the caller's select to hold its restriction already. It adds the columns read
        /// below and sorts by Deflevel ascending, so when several levels match, FirstOrDefault
        /// keeps the row whose level sorts first. It returns null when no row matches. Description
        /// fields fall back to 0, null or Undefined when the cache has no entry.
        /// </summary>
        static Preference GetPreference(TargetedSelect<UserPreferenceTableInfo > query)
        {
            query.ReturnFields.Add( query.Table.Prefvalue, query.Table.Prefsection, query.Table.Prefkey, query.Table.Deflevel, query.Table.UserpreferenceId, query.Table.OwnerId);
            query.OrderBy.Add(query.Table.Deflevel, OrderBySortType.Ascending);

            var pdc = ClassFactory.Create<PrefDescCache>();

            return query.Records().Select(r =>
            {
                var prefsection = r.Table.Prefsection[r];
                var prefkey = r.Table.Prefkey[r];

                // pdlr.MaxValue is treated as a table number and resolved through the current
                // dictionary; a missing description or table leaves TableName empty.
                var pdlr = pdc.GetDescription(prefsection, prefkey);

                return new Preference
                {
                    Specification = new PreferenceSpec { Section = prefsection, Key =  prefkey },
                    Level = r.Table.Deflevel[r],
                    TargetId = r.Table.OwnerId[r],
                    RawValue = r.Table.Prefvalue[r],
                    UserPreferenceId = r.Table.UserpreferenceId[r],
                    PrefDescId = pdlr?.PrefDescId ?? 0,
                    DisplayValue = pdlr?.Name,
                    DisplayTooltip = pdlr?.Description,
                    DisplayType = pdlr?.ValueType ?? PrefDescValueType.Undefined,

                    TableName = pdlr is null ? "" : QuadaDor.GetCurrent().Dictionary.GetFromTableNumber(pdlr.MaxValue)?.Name ?? "",
                };
            }).FirstOrDefault();
        }

        public static Preference GetPreference(int id)
        {
            return GetPreference(SO.Data.S.NewSelect<UserPreferenceTableInfo>(id));
        }

        public static Preference GetPreferenceByNameAndId(string prefSection, string prefKey, PreferenceLevel prefLevel, int ownerId)
        {
            return GetPreferenceBy(prefSection, prefKey, prefLevel, ownerId);
        }

        /// <summary>
        /// The owner is derived from the level: Group uses the principal's group id, Individual the
        /// associate id, and Database TravelCurrentId; every other level keeps owner 0.
        /// </summary>
        public static Preference GetPreferenceByName(string prefSection, string prefKey, PreferenceLevel prefLevel)
        {
            int ownerId = 0;
            switch (prefLevel)
            {
                case PreferenceLevel.Group:
                    ownerId = SoContext.CurrentPrincipal.GroupId;
                    break;
                case PreferenceLevel.Individual:
                    ownerId = SoContext.CurrentPrincipal.AssociateId;
                    break;
                case PreferenceLevel.Database:
                    ownerId = QuadaDor.GetCurrent().TravelCurrentId;
                    break;
            }
            return GetPreferenceBy(prefSection, prefKey, prefLevel, ownerId);
        }

        static Preference GetPreferenceBy(string prefSection, string prefKey, PreferenceLevel prefLevel, int ownerId)
        {
            var select = SO.Data.S.NewSelect<UserPreferenceTableInfo>(t =>
                t.Prefsection.Equal(prefSection).And(t.Prefkey.Equal(prefKey)));

            // Undefined matches hard default, system-wide and database rows with owner 0, plus the
            // principal's group row and own individual row. The ascending Deflevel sort in
            // GetPreference then picks one of them; any other level must match level and owner
            // exactly.
            if (prefLevel == PreferenceLevel.Undefined)
            {
                var groupId = SoContext.CurrentPrincipal.GroupId;
                var associateId = SoContext.CurrentPrincipal.AssociateId;
                select.RestrictionAnd(select.Table.Deflevel.Equal(PreferenceLevel.HardDefault).And(select.Table.OwnerId.Equal(0))
                    .Or(select.Table.Deflevel.Equal(PreferenceLevel.SystemWide).And(select.Table.OwnerId.Equal(0)))
                    .Or(select.Table.Deflevel.Equal(PreferenceLevel.Database).And(select.Table.OwnerId.Equal(0)))
                    .Or(select.Table.Deflevel.Equal(PreferenceLevel.Group).And(select.Table.OwnerId.Equal(groupId)))
                    .Or(select.Table.Deflevel.Equal(PreferenceLevel.Individual).And(select.Table.OwnerId.Equal(associateId))));
            }
            else
            {
                select.RestrictionAnd(select.Table.Deflevel.Equal(prefLevel).And(select.Table.OwnerId.Equal(ownerId)));
            }

            var result = GetPreference(select);

            // This fallback runs when the table yields nothing. A zero id together with an empty
            // value counts as not found, which leads to the empty Preference below. Here TableName
            // comes from PrefDescRowHelper using both MaxValue and MinValue.
            if (result is null)
            {
                var fetched = ClassFactory.Create<ServicePreferenceMapper>().FetchSinglePreference(prefSection, prefKey, prefLevel, ownerId);
                var userPreferenceId = fetched.Item1;
                var sValue = fetched.Item2;
                if (userPreferenceId != 0 || sValue != "")
                {
                    var pdlr = ClassFactory.Create<PrefDescCache>().GetDescription(prefSection, prefKey);
                    return new Preference
                    {
                        Specification = new PreferenceSpec { Section = prefSection, Key = prefKey },
                        Level = prefLevel,
                        TargetId = ownerId,
                        RawValue = sValue,
                        UserPreferenceId = userPreferenceId,
                        PrefDescId = pdlr?.PrefDescId ?? 0,
                        DisplayValue = pdlr?.Name,
                        DisplayTooltip = pdlr?.Description,
                        DisplayType = pdlr?.ValueType ?? PrefDescValueType.Undefined,

                        TableName = pdlr is null ? "" : PrefDescRowHelper.TableNameFromSpec(pdlr.MaxValue, pdlr.MinValue),
                    };
                }
            }

            return result ?? new Preference();
        }

        /// <summary>
        /// The id returned by SetPreference is written back onto the same object, which is also
        /// returned; removeOnLowerLevels is passed through unchanged.
        /// </summary>
        public static Preference SavePreferenceEntity(Preference preference, bool removeOnLowerLevels)
        {
            CheckPermissions();

            preference.UserPreferenceId = SoPreference.SetPreference(
                preference.Specification.Section,
                preference.Specification.Key,
                preference.RawValue,
                preference.TargetId,
                preference.Level,
                removeOnLowerLevels,
                false);

            return preference;
        }

        public static void DeletePreference(int rowId)
        {
            DeletePreferences(rowId);
        }

        /// <summary>
        /// After the rights check, every row whose id is in rowIds is removed in one
        /// search-and-delete.
        /// </summary>
        public static void DeletePreferences(params int[] rowIds)
        {
            CheckPermissions();

            var search = new UserPreferenceRows.CustomSearch();
            search.Restriction = search.TableInfo.UserpreferenceId.In(Argument.ToArgumentArray(rowIds));
            UserPreferenceRows.GetFromCustomSearch(search).Delete();
        }

        /// <summary>
        /// Passes if the user holds admin-preferences or admin-all; otherwise it throws
        /// SoIllegalOperationException.
        /// </summary>
        private static void CheckPermissions()
        {
            FunctionRightCache rightsCache = FunctionRightCache.GetCurrent();
            if (!rightsCache.HasFunctionRight("admin-preferences") && !rightsCache.HasFunctionRight("admin-all"))
            {
                throw new SO.Exceptions.SoIllegalOperationException("[SR_USER_NOT_ALLOWED_TO_PERFORM_OPERATION]",
                    "[SR_USER_NOT_ALLOWED_TO_PERFORM_OPERATION]");
            }
        }

        /// <summary>
        /// Both search values are passed as parameters; callers rely on IsNew on the returned row
        /// to spot a missing tab order.
        /// </summary>
        private static TabOrderRow GetTabOrderRow(string tabName)
        {
            var search = new TabOrderRow.CustomSearch();
            search.Restriction = search.TableInfo.AssociateId.Equal(SO.Data.S.Parameter(SoContext.CurrentPrincipal.AssociateId)).And(
                search.TableInfo.TabName.Equal(SO.Data.S.Parameter(tabName)));

            return TabOrderRow.GetFromCustomSearch(search);
        }

        private static TabOrder PopulateFromRow(TabOrderRow row)
        {
            return new TabOrder { AssociateId = row.AssociateId, Order = row.TabOrder, TabName = row.TabName, TabOrderId = row.TabOrderId };
        }

        public static string GetNetServicesStatusUrl()
        {
            return NetServices.GetNetServicesStatusUrl();
        }

        /// <summary>
        /// SafeBlockingTasks.SafeBlock wraps the async update so this method can keep a synchronous
        /// void signature.
        /// </summary>
        public static void UpdateNetServicesStatus(string json_or_xml)
        {
            ZenreTix.Threading.SafeBlockingTasks.SafeBlock(() => NetServices.UpdateNetServicesStatusAsync(json_or_xml));
        }

        internal static string[] GetXsrfPaths(string hostname)
        {
            return XsrfHelper.GetXsrfPaths(hostname);
        }

        internal static void SetXsrfPaths(string hostname, string[] paths)
        {
            XsrfHelper.SetXsrfPaths(hostname, paths);
        }
    }
}
