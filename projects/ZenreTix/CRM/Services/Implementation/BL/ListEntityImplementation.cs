/*
 * Manages list definitions stored as UDListDefinition rows and exposed as ListEntity. The read
 * methods build a ListEntity from the row, the dictionary table it points to, the system-wide
 * MDOList preference and whether user-defined fields use the list. Save checks admin function
 * rights, rejects a name already used by a non-deleted list, writes the row, then stores the
 * MDOList preference. Deletes only mark a list deleted through Save. The by-name methods first map
 * a name to an id with MapListNameToUdListId.
 */
using System.Collections.Generic;
using System.Linq;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.ArchiveLists;
using ZenreTix.CRM.Exceptions;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Exceptions;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Security;
using System;
using ZenreTix.Data.Cache;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    public static class ListEntityImplementation
    {
        /// <summary>
        /// These are the stored MDOList preference values; anything other than "1" reads as groups
        /// and headings off.
        /// </summary>
        private const string SupportMdoHeadingsOnGroupsValue = "1";
        private const string NotSupportMdoHeadingsOnGroupsValue = "0";

        public static ListEntity[] GetListDefinitions(bool includeDeleted)
        {
            var definitions = new List<ListEntity>();
            var searchCommand = new UDListDefinitionRows.CustomSearch();
            // No restriction is set on the search, so deleted lists are filtered afterwards by
            // includeDeleted.
            var rows = UDListDefinitionRows.GetFromCustomSearch(searchCommand);

            foreach (UDListDefinitionRow row in rows)
            {
                var tableName = ListsHelper.GetTableName(row.ListTableId, true);
                SoTable tableInfo = QuadaDor.GetCurrent().Dictionary[tableName];

                var entity = new ListEntity();
                entity.Id = row.UDListDefinitionId;
                entity.Name = row.Name;
                entity.Tooltip = row.Tooltip;
                entity.Deleted = Convert.ToBoolean(row.Deleted);
                entity.Rank = row.Rank;
                // A table name missing from the dictionary leaves IsCustomList and IsMDOList at
                // their defaults.
                if (tableInfo != null)
                {
                    entity.IsCustomList = tableInfo.Name.ToLowerInvariant() == "udlist" && row.ListTableId != 30002;
                    entity.IsMDOList = tableInfo.IsMDOList;
                }
                entity.ListType = ListsHelper.GetTableName(row.ListTableId, false);
                // The preference is keyed by the dictionary table name, except for the
                // mailhtmltemplate list type, which uses its own name.
                entity.UseGroupsAndHeadings =
                    SoPreference.GetString("MDOList", entity.ListType == "mailhtmltemplate" ? entity.ListType : tableName) ==
                    SupportMdoHeadingsOnGroupsValue;
                entity.InUseByUserDefinedFields = IsUsedByUserDefinedField(row.UDListDefinitionId);
                if (includeDeleted || !entity.Deleted) // only return the closed ones if this is true
                {
                    definitions.Add(entity);
                }
            }

            return definitions.ToArray();
        }

        public static ListEntity CreateDefault()
        {
            return new ListEntity
            {
                Deleted = false,
                UseGroupsAndHeadings = true,
                InUseByUserDefinedFields = false
            };
        }

        public static ListEntity Save(ListEntity listEntity)
        {
            CheckPermissions();
            UDListDefinitionRow row = ListsHelper.GetUDListDefinition(listEntity.Id);
            // A negative Id, as MapListNameToUdListId returns for lists outside table 136, is
            // replaced by the loaded row's id before the duplicate check uses it.
            if (listEntity.Id < 0)
            {
                listEntity.Id = row.UDListDefinitionId;
            }

            string name = listEntity.Name;
            // Deleted lists skip the duplicate check, so a list can be closed even when an open
            // list has the same name.
            if (!listEntity.Deleted && CheckDuplicateExists(name, listEntity.Id))
            {
                var message = string.Format("A list with the name '{0}' already exists.", name);
                throw new SoException(
                    message,
                    new System.ArgumentException(message, "listEntity"),
                    "[SR_LIST_DUPLICATE_ERR]");
            }

            row.Name = name;
            row.Tooltip = listEntity.Tooltip;
            row.Deleted = Convert.ToInt16(listEntity.Deleted);
            row.Rank = Convert.ToInt16(listEntity.Rank);
            // Only new rows get a ListTableId, set to the udlist table's number; existing lists
            // keep their table.
            if (row.IsNew)
            {
                row.ListTableId = Convert.ToInt16(QuadaDor.GetCurrent().Dictionary["udlist"].TableNumber);
            }

            row.Save();

            listEntity.Id = row.UDListDefinitionId;

            // Table 30003 passes false to GetTableName and every other table passes true, which
            // decides the preference key.
            bool isUDList = row.ListTableId != 30003;
            string tableName = ListsHelper.GetTableName(row.ListTableId, isUDList);
            // Written after row.Save at system-wide level, so the setting applies to every user.
            SoPreference.SetPreference("MDOList", tableName, listEntity.UseGroupsAndHeadings ? SupportMdoHeadingsOnGroupsValue : NotSupportMdoHeadingsOnGroupsValue, 0, PreferenceLevel.SystemWide, false, true);

            return listEntity;
        }

        public static ListEntity GetFromId(int listEntityId, bool throwOnNotFound = true)
        {
            var entity = new ListEntity();

            UDListDefinitionRow row = ListsHelper.GetUDListDefinition(listEntityId);
            // With throwOnNotFound false, an unfound row yields an empty entity with Id 0, which
            // Delete treats as nothing to delete.
            if (row.IsNew && throwOnNotFound)
            {
                throw new SoNotFoundException("Unable to find TableInfo from udlistdefinition id " + listEntityId, true);
            }

            if (!row.IsNew)
            {
                var tableName = ListsHelper.GetTableName(row.ListTableId, true);
                SoTable tableInfo = QuadaDor.GetCurrent().Dictionary[tableName];

                entity.Id = row.UDListDefinitionId;
                entity.Name = row.Name;
                entity.Tooltip = row.Tooltip;
                entity.Deleted = Convert.ToBoolean(row.Deleted);
                entity.Rank = row.Rank;

                // A SoTable.Name = udlist is always a UDList, the exception is for list of TemplateTypes with TableNr=30002(templatedef_t_mmarketingcn)
                if (tableInfo != null)
                {
                    entity.IsCustomList = tableInfo.Name.ToLowerInvariant() == "udlist" && row.ListTableId != 30002;
                    entity.IsMDOList = tableInfo.IsMDOList;
                }
                entity.ListType = ListsHelper.GetTableName(row.ListTableId, false);
                if (entity.ListType == "mailhtmltemplate")
                {
                    tableName = entity.ListType;
                }
                entity.UseGroupsAndHeadings = SoPreference.GetString("MDOList", tableName) == SupportMdoHeadingsOnGroupsValue;
                entity.InUseByUserDefinedFields = IsUsedByUserDefinedField(row.UDListDefinitionId);
            }

            return entity;
        }

        internal static bool IsUsedByUserDefinedField(int udListDefinitionId)
        {
            // The result is true if either the admin or the regular user-defined-field cache has a
            // field bound to this list.
            return
                UDefFieldAdminCache.GetCurrent().GetFromUDListDefinitionId(udListDefinitionId).Any() ||
                UDefFieldCache.GetCurrent().GetFromUDListDefinitionId(udListDefinitionId).Any();
        }

        private static void CheckPermissions()
        {
            FunctionRightCache cache = FunctionRightCache.GetCurrent();

            if (cache.HasFunctionRight("admin-lists") || cache.HasFunctionRight("admin-all"))
            {
                return;
            }

            throw new SoIllegalOperationException(
                "[SR_USER_NOT_ALLOWED_TO_PERFORM_OPERATION]"
                , "[SR_USER_NOT_ALLOWED_TO_PERFORM_OPERATION]");
        }

        private static bool CheckDuplicateExists(string listName, int listId)
        {
            // A name match counts only if it is not deleted and has a different id from the list
            // being saved.
            return MDOListImplementation.
                        GetListWithRestriction("Lists", "", listName).
                        FirstOrDefault(i => !i.Deleted && i.Id != listId) !=
                null;
        }

        public static void Delete(int listEntityId)
        {
            var listEntity = GetFromId(listEntityId, false);
            if (listEntity == null || listEntity.Id == 0)
            {
                return;
            }

            // Deleting is a soft delete through Save, so Save's permission and naming rules apply.
            listEntity.Deleted = true;
            Save(listEntity);
        }

        /// <summary>
        /// Overwrite properties of an existing udlist.
        /// </summary>
        /// <param name="name">The name of the udlist</param>
        /// <param name="listEntity">The new properties</param>
        public static ListEntity SaveListEntityByName(string name, ListEntity listEntity)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentNullException("name");
            }
            if (listEntity == null)
            {
                throw new ArgumentNullException("listEntity");
            }

            int udListDefinitionId = MapListNameToUdListId(name);
            // Any Id sent by the caller is overwritten by the id resolved from the name.
            listEntity.Id = udListDefinitionId;
            return Save(listEntity);
        }

        /// <summary>
        /// Delete a udlist.
        /// </summary>
        /// <param name="name">The name of the udlist</param>
        public static void DeleteListEntityByName(string name)
        {
            // With dontThrow set, an unknown name maps to 0 instead of throwing.
            int udListDefinitionId = MapListNameToUdListId(name, true);
            if (udListDefinitionId == 0) 
            {
                // Deleting a list that does not exist succeeds silently.
                return;
            }

            Delete(udListDefinitionId);
        }

        /// <summary>
        /// Get a udlist from a list entity name
        /// </summary>
        /// <param name="name">The name of the list entity</param>
        /// <returns>The list entity found</returns>
        public static ListEntity GetListEntityByName(string name)
        {
            // An unknown name throws SoNotFoundException from the mapping before GetFromId runs.
            return GetFromId(MapListNameToUdListId(name));
        }

        internal static int MapListNameToUdListId(string udListDefinitionName, bool dontThrow = false)
        {
            var row = ListsHelper.GetUDListDefinitionFromName(udListDefinitionName);

            if (row == null)
            {
                if (dontThrow)
                {
                    return 0;
                }
                throw new SoNotFoundException(String.Format("List '{0}' not found", udListDefinitionName), true);
            }
            // Definitions on table 136 return their own id; any other list returns its ListTableId
            // negated, e.g. 30002 gives -30002, which Save replaces with the row's id.
            return row.ListTableId == 136 ? row.UDListDefinitionId : -row.ListTableId;
        }
    }
}
