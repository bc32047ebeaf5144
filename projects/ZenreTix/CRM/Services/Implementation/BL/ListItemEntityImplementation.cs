/*
 * Reads and writes the items of configurable lists, their link rows to user groups and headings,
 * and the ranks of headings and suggested activities and documents, all through static methods. A
 * list is identified either by a positive list-definition id or by a negated list table id, and
 * MapListNameToUdListId turns a list name into that same form. Each list resolves to a physical
 * table, and from it to a link-table base name that the group and heading link tables are named
 * after. Every method that changes data first calls CheckPermissions, except SaveListItemEntity,
 * which can let users with the tag right save to the Tags table. Deletion of items and headings is
 * soft: rows get their deleted flag set and are saved again, and list item caches are flushed
 * after each item save.
 */
using ZenreTix.CRM.ArchiveLists;
using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Services;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using System;
using System.Collections.Generic;
using System.Linq;
using NET = System;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    /// <summary>
    /// Stateless: every method reads or writes the database and the shared caches directly, so
    /// callers can use them in any order.
    /// </summary>
    public static class ListItemEntityImplementation
    {
        /// <summary>
        /// A new entity marked not deleted; Id and the other values keep their defaults, so saving
        /// it creates a new row.
        /// </summary>
        public static ListItemEntity CreateDefault()
            => new ListItemEntity { Deleted = false };

        /// <summary>
        /// Inserts or updates one list item row in the table behind the item's list and returns the
        /// same entity with its Id set from the saved row. It resolves the list, checks rights,
        /// truncates name and tooltip to the column sizes, rejects duplicate names, sets rank,
        /// saves, and flushes the item caches.
        /// </summary>
        public static ListItemEntity SaveListItemEntity(ListItemEntity listItemEntity)
        {
            // UdListDefinitionId may be a real definition id or a negated list table id; the
            // private resolver accepts both forms.
            UDListDefinitionRow udListDefinition = GetUDListDefinition(listItemEntity.UdListDefinitionId);

            // A definition that cannot be resolved comes back as a new row rather than null, so
            // IsNew is the test for "not found".
            if (udListDefinition.IsNew)
                throw new NET.ArgumentException("Non existent udListDefinition with id " + listItemEntity.UdListDefinitionId.ToString(System.Globalization.CultureInfo.InvariantCulture) + " called.");

            // Maps the definition's list table id to the name of the table that holds the items of
            // this list.
            string tableName = ListsHelper.GetTableName((int)udListDefinition.ListTableId, true);

            // The admin check is skipped only when both hold: the table is Tags (compared ignoring
            // case) and the user has the define-new-tags right; for any other table or user
            // CheckPermissions runs and can throw.
            if (!(StringComparer.OrdinalIgnoreCase.Equals(tableName, "Tags") && FunctionRightCache.GetCurrent().HasFunctionRight("define-new-tags")))
            {
                // only users with admin-* function rights can create list items (essentially taglines)
                CheckPermissions();
            }

            // This test runs after the rights check, so a user without admin rights gets the
            // rights error even when the table name is empty.
            if (string.IsNullOrEmpty(tableName))
            {
                throw new SoIllegalOperationException("No table name specified for ListItemEntity");
            }

            // The table schema drives everything below: column lengths, the primary key name and
            // the table name used for the udlist special case.
            ZenreTix.Data.SQL.TableInfo tableInfo = QuadaDor.GetCurrent().Dictionary[tableName].GetTableInfo();
            // Loads the row by primary key; when no row has that id the returned row is new, and
            // saving it inserts instead of updating.
            CustomTableRow<ZenreTix.Data.SQL.TableInfo> customTableRow = new CustomTableRow<ZenreTix.Data.SQL.TableInfo>.IdxPrimaryKey(tableInfo, listItemEntity.Id).ToCustomTableRow();
            // Captured before any field is set, because it decides both the rank and whether
            // udlistdefinition_id is written.
            bool isNew = customTableRow.IsNew;

            // The entity itself keeps its full name and tooltip; only the values written to the
            // row are cut.
            string truncatedName = listItemEntity.Name;
            string truncatedTooltip = listItemEntity.Tooltip;

            // Truncation uses the column's defined length, e.g. a 60-character name with a
            // 50-character column is stored as its first 50 characters.
            FieldInfo nameFieldInfo = tableInfo.FindField("name");
            if (truncatedName.Length > nameFieldInfo.Definition.Length)
            {
                truncatedName = truncatedName.Substring(0, nameFieldInfo.Definition.Length);
            }

            // The tooltip is cut the same way against its own column length.
            if (truncatedTooltip.Length > tableInfo.FindField("tooltip").Definition.Length)
            {
                truncatedTooltip = truncatedTooltip.Substring(0, tableInfo.FindField("tooltip").Definition.Length);
            }

            // The duplicate check runs on the truncated name, so two names that differ only past
            // the column length count as duplicates.
            if (tableInfo.TableName.ToLowerInvariant() != "udlist")
            {
                // When rows has the same name row is not updated
                if (SoDuplicateChecker.CheckIfFieldHasValue(nameFieldInfo, truncatedName, listItemEntity.Id))
                {
                    throw new SoDuplicateException("[SR_LIST_ITEM_DUPLICATE_ERR]", new NET.Exception(), "[SR_LIST_ITEM_DUPLICATE_ERR]");
                }
            }
            else
            {
                // UDList are special and not unique by name only by name PLUS parent udlistdefinition_id
                UDListTableInfo udListTableInfo = TablesInfo.GetUDListTableInfo();
                // Builds a query for udlist rows in the same definition with the same truncated
                // name and a different id; any hit is a duplicate.
                Select cmd = S.NewSelect("duplicateCheckUdListName");

                cmd.ReturnFields.Add(udListTableInfo.UDListId);

                // The definition id from the entity is used as is; SaveAllFromListDefinition and
                // the Add and Save wrappers set it before calling.
                cmd.RestrictionAnd(udListTableInfo.UDListDefinitionId.Equal(S.Parameter(listItemEntity.UdListDefinitionId)));
                cmd.RestrictionAnd(udListTableInfo.Name.Equal(S.Parameter(truncatedName)));
                cmd.RestrictionAnd(udListTableInfo.UDListId.UnEqual(S.Parameter(listItemEntity.Id)));

                // Excluding the item's own id lets an existing item be saved again with its
                // unchanged name.
                if (cmd.ExecuteReader(false).Any())
                {
                    // throw exception in same manner as other tables
                    throw new SoDuplicateException("[SR_LIST_ITEM_DUPLICATE_ERR]", new NET.Exception(), "[SR_LIST_ITEM_DUPLICATE_ERR]");
                }
            }

            // Column values are set only after all checks pass, so a rejected save leaves nothing
            // changed on the row.
            customTableRow["name"] = truncatedName;
            customTableRow["tooltip"] = truncatedTooltip;
            customTableRow["deleted"] = listItemEntity.Deleted;
            // New rows get the next free rank from the table; existing rows keep the rank sent in
            // the entity, narrowed to short.
            customTableRow["Rank"] = (short)(isNew ? ListsHelper.GetNextRank(customTableRow.TableInfo.DbName) : listItemEntity.Rank);
            // The owning definition is written only on insert, so an existing udlist item cannot
            // be moved to another definition by saving it.
            if (isNew && tableInfo.TableName.ToLowerInvariant() == "udlist")
            {
                customTableRow["udlistdefinition_id"] = listItemEntity.UdListDefinitionId;
            }

            // Writes the row; for an insert the key is assigned here.
            customTableRow.Save();
            // Reads the key back so callers of a new item get its real id.
            listItemEntity.Id = (int)customTableRow[tableInfo.PrimaryKeyField.Name];

            // Both list caches are flushed after every save so later lookups see the new or
            // changed item.
            ListItemLookupHelper.GetCurrent().Flush();
            MDOListTableCache.GetCurrent().Flush();
            return listItemEntity;
        }

        /// <summary>
        /// Resolves a definition from either id form: a negative value is a negated list table id
        /// and is matched on ListTableId; a positive value is first tried as a definition id and,
        /// if not found, retried as a list table id.
        /// </summary>
        private static UDListDefinitionRow GetUDListDefinition(int udListDefinitionId)
        {
            UDListDefinitionRow udListDefinition = null;
            // Example: -42 searches for the definition whose ListTableId is 42.
            if (udListDefinitionId < 0)
            {
                // Values whose magnitude is above short.MaxValue cannot be a list table id, so no
                // search is made and the method falls through to a new row.
                if (-udListDefinitionId <= short.MaxValue)
                {
                    // GetFromCustomSearch can yield null here, which the final coalesce turns into
                    // a new row.
                    UDListDefinitionRow.CustomSearch cs = new UDListDefinitionRow.CustomSearch();
                    cs.RestrictionAnd(cs.TableInfo.ListTableId.Equal(-udListDefinitionId));
                    udListDefinition = UDListDefinitionRow.GetFromCustomSearch(cs);
                }
            }
            else
            {
                // A positive id is looked up as a definition id first; id 0 also goes this way.
                udListDefinition = UDListDefinitionRow.GetFromIdxUDListDefinitionId(udListDefinitionId);
                // Example: id 42 not found as a definition is retried as -42, i.e. as list table
                // id 42. The recursion ends because the retry takes the negative branch.
                if (udListDefinition.IsNew && udListDefinitionId > 0)
                {
                    // see if is a two way udlist
                    udListDefinition = GetUDListDefinition(-udListDefinitionId);
                }
            }

            // Callers never get null: an unresolved id gives a new row, which they detect through
            // IsNew.
            return udListDefinition ?? UDListDefinitionRow.CreateNew();
        }

        /// <summary>
        /// Reads one item by primary key from the table behind the given list. When no row matches,
        /// the result keeps Id 0 and default values, which DeleteFromListDefinition uses to detect
        /// a missing item.
        /// </summary>
        public static ListItemEntity GetFromListDefinition(int listItemEntityId, int udListDefinitionId)
        {
            // Starts empty so that a missing row yields an entity with Id 0.
            ListItemEntity listItemEntity = new ListItemEntity();

            Select cmd = S.NewSelect("GetFromListDefinition");
            // The helper resolves the list's table and adds its own list restrictions to cmd, then
            // returns the schema that the fields below come from.
            TableInfo tableInfo = ListsHelper.GetQueryFromListDefinition(udListDefinitionId, cmd);

            cmd.ReturnFields.Add(tableInfo.FindField("name"));
            cmd.ReturnFields.Add(tableInfo.FindField("tooltip"));
            cmd.ReturnFields.Add(tableInfo.FindField("deleted"));
            cmd.ReturnFields.Add(tableInfo.FindField("rank"));
            // Filters to the one requested key within that list.
            cmd.RestrictionAnd(tableInfo.PrimaryKeyField.Equal(S.Parameter(listItemEntityId)));

            using (var data = new QueryExecutionHelper(cmd))
            {
                // At most one row is expected for a primary key; if more came, the last would win.
                while (data.Reader.Read())
                {
                    listItemEntity.Id = listItemEntityId;
                    listItemEntity.Name = data.Reader.GetString(tableInfo.FindField("name"));
                    listItemEntity.Tooltip = data.Reader.GetString(tableInfo.FindField("tooltip"));
                    // The deleted column is read as a short and any nonzero value counts as
                    // deleted.
                    listItemEntity.Deleted = Convert.ToBoolean(data.Reader.GetInt16(tableInfo.FindField("deleted")));
                    listItemEntity.Rank = data.Reader.GetInt32(tableInfo.FindField("rank"));
                }
            }

            // Set even when no row was found, so the returned entity always carries the list id as
            // given, in either id form.
            listItemEntity.UdListDefinitionId = udListDefinitionId;
            return listItemEntity;
        }

        /// <summary>
        /// Reads every item of a list, optionally including soft-deleted ones, in the order the
        /// reader returns them; no sort is applied here.
        /// </summary>
        public static ListItemEntity[] GetAllFromListDefinition(int udListDefinitionId, bool includeDeleted)
        {
            List<ListItemEntity> items = new List<ListItemEntity>();

            Select cmd = S.NewSelect("GetAllFromListDefinition");
            // Same list resolution as GetFromListDefinition, so both methods see the same set of
            // rows for a given list id.
            TableInfo tableInfo = ListsHelper.GetQueryFromListDefinition(udListDefinitionId, cmd);

            cmd.ReturnFields.Add(tableInfo.PrimaryKeyField);
            cmd.ReturnFields.Add(tableInfo.FindField("name"));
            cmd.ReturnFields.Add(tableInfo.FindField("tooltip"));
            cmd.ReturnFields.Add(tableInfo.FindField("deleted"));
            cmd.ReturnFields.Add(tableInfo.FindField("rank"));

            // Without this filter the result includes deleted items, which
            // SaveAllFromListDefinition and CheckListItemExists rely on.
            if (!includeDeleted)
            {
                FieldInfo deletedField = tableInfo.FindField("deleted");
                cmd.RestrictionAnd(deletedField.Equal(S.Parameter(0)));
            }

            using (var data = new QueryExecutionHelper(cmd))
            {
                while (data.Reader.Read())
                {
                    ListItemEntity listItemEntity = new ListItemEntity();

                    listItemEntity.Id = (int)data.Reader.GetInt32(tableInfo.PrimaryKeyField);
                    listItemEntity.Name = data.Reader.GetString(tableInfo.FindField("name"));
                    listItemEntity.Tooltip = data.Reader.GetString(tableInfo.FindField("tooltip"));
                    // Nonzero deleted values map to true, zero to false.
                    listItemEntity.Deleted = Convert.ToBoolean(data.Reader.GetInt16(tableInfo.FindField("deleted")));
                    listItemEntity.Rank = data.Reader.GetInt32(tableInfo.FindField("rank"));
                    listItemEntity.UdListDefinitionId = udListDefinitionId;

                    items.Add(listItemEntity);
                }
            }

            return items.ToArray();
        }

        /// <summary>
        /// Returns all user groups as selectable items, with Selected set for the groups that can
        /// see the given list item. If the list has no group link table, or listItemId is not
        /// positive, the groups come back as GetSelectableList gave them.
        /// </summary>
        public static SelectableMDOListItem[] GetVisibleForUserGroups(int udListDefinitionId, int listItemId)
        {
            // Uses the private resolver, so both id forms are accepted here.
            UDListDefinitionRow udListDefinition = GetUDListDefinition(udListDefinitionId);

            if (udListDefinition.IsNew)
                throw new NET.ArgumentException("Unable to find TableInfo from udlistdefinition id " + udListDefinitionId);

            // Loads every user group first; the link query below only flags entries in this array.
            var userGroups = SelectableMDOListImplementation.GetSelectableList("UserGroup", true, "ShowDeleted", false);
            string tableName = ListsHelper.GetTableName((int)udListDefinition.ListTableId, true);
            // The link-table base name drives both the link table name and its foreign key column.
            tableName = ListsHelper.GetLinkTableName(tableName);

            // Example: a base name "abc" gives table "abcgrouplink" with foreign key column
            // "abc_id".
            string grouplinktableName = tableName + "grouplink";

            // Lists without a group link table have no per-group visibility data, so the full
            // group list is returned unmarked.
            if (!QuadaDor.GetCurrent().Dictionary.HasTable(grouplinktableName))
                return userGroups;

            // A new, unsaved item (id 0 or below) has no links to read.
            if (listItemId > 0)
            {
                Select cmd = S.NewSelect("GetVisibleForUserGroups");
                TableInfo groupLinkTableInfo = QuadaDor.GetCurrent().Dictionary[grouplinktableName].GetTableInfo();

                cmd.ReturnFields.Add(groupLinkTableInfo.FindField("group_id"));
                cmd.RestrictionAnd(groupLinkTableInfo.FindField(tableName + "_id").Equal(S.Parameter(listItemId)));

                using (var data = new QueryExecutionHelper(cmd))
                {
                    while (data.Reader.Read())
                    {
                        var groupId = data.Reader.GetInt32(groupLinkTableInfo.FindField("group_id"));
                        // Link rows pointing at groups not in the loaded list are ignored.
                        var item = userGroups.FirstOrDefault(s => s.Id == groupId);
                        if (item != null)
                            item.Selected = true;
                    }
                }
            }

            return userGroups;
        }

        /// <summary>
        /// Lists the items of a list with Selected marking those linked to the user group; returns
        /// null when the list has no group link table.
        /// </summary>
        public static SelectableMDOListItem[] GetListItemsForUserGroup(int udListDefinitionId, int userGroupId)
        {
            return GetListItemsGroupOrHeadings("group", udListDefinitionId, userGroupId);
        }

        public static SelectableMDOListItem[] GetListItemsForUserGroupFromListName(string udListDefinitionName, int userGroupId)
        {
            return GetListItemsForUserGroup(MapListNameToUdListId(udListDefinitionName), userGroupId);
        }


        /// <summary>
        /// Adds or removes links between a user group and the given list items; the link writing
        /// itself is done by ListsHelper.
        /// </summary>
        public static SelectableMDOListItem[] SetListItemsForUserGroup(int udListDefinitionId, int userGroupId, int[] listItemIds, bool enable)
        {
            CheckPermissions();

            UDListDefinitionRow udListDefinition = GetUDListDefinition(udListDefinitionId);

            if (udListDefinition.IsNew)
                throw new NET.ArgumentException("Non existent udListDefinition with id " + udListDefinitionId.ToString() + " called.");

            string tableName = ListsHelper.GetTableName((int)udListDefinition.ListTableId, true);

            tableName = ListsHelper.GetLinkTableName(tableName);

            if (string.IsNullOrEmpty(tableName))
            {
                throw new SoIllegalOperationException("No table name specified for ListItemEntity");
            }

            // enable true adds links, false removes them, for each id in listItemIds.
            ListsHelper.SetListItemsForUserGroup(userGroupId, tableName, listItemIds, enable);

            // Always returns null; callers must reload to see the new state.
            return null;
        }

        /// <summary>
        /// Shared by the group and heading queries: type is "group" or "heading" and picks the link
        /// table base + type + "link" and its type + "_id" column. Returns every item of the list
        /// with Selected set for those linked to id, or null when that link table does not exist.
        /// </summary>
        private static SelectableMDOListItem[] GetListItemsGroupOrHeadings(string type, int udListDefinitionId, int id)
        {
            UDListDefinitionRow udListDefinition = GetUDListDefinition(udListDefinitionId);

            if (udListDefinition.IsNew)
                throw new NET.ArgumentException("Unable to find TableInfo from udlistdefinition id " + udListDefinitionId);

            string tableName = ListsHelper.GetTableName((int)udListDefinition.ListTableId, true);

            string grouplinktableName = ListsHelper.GetLinkTableName(tableName);

            // Example: base "abc" with type "heading" needs table "abcheadinglink".
            if (!QuadaDor.GetCurrent().Dictionary.HasTable(grouplinktableName + type + "link"))
                return null;

            // Keyed by item id, because the outer join can return one item several times.
            var lookup = new Dictionary<int, SelectableMDOListItem>();

            Select cmd = S.NewSelect("GetListItemsForUser" + type + "s");
            TableInfo groupLinkTableInfo = QuadaDor.GetCurrent().Dictionary[grouplinktableName + type + "link"].GetTableInfo();
            TableInfo tableInfo = QuadaDor.GetCurrent().Dictionary[tableName].GetTableInfo();

            // The list table's own key column is expected to be named base + "_id", the same name
            // as the link table's foreign key.
            cmd.ReturnFields.Add(tableInfo.FindField(grouplinktableName + "_id"), tableInfo.FindField("name"), groupLinkTableInfo.FindField(type + "_id"), tableInfo.FindField("deleted"), tableInfo.FindField("tooltip"));
            // A left outer join keeps items that have no link rows, so they are still listed,
            // unselected.
            cmd.JoinRestriction.LeftOuterJoin(tableInfo.PrimaryKeyField.Equal(groupLinkTableInfo.FindField(grouplinktableName + "_id")));

            var assocTable = TablesInfo.GetAssociateTableInfo();

            // Each branch limits which rows of the table belong to this list: the associate table
            // by type 1, udlist by its definition id, and list table ids 30003 and 130 by
            // record_type equal to or not equal to 3. Any other table is read whole.
            if (tableInfo.TableName == assocTable.TableName)
            {
                cmd.Restriction = tableInfo.FindField("type").Equal(S.Parameter(1));
            }
            else if (tableInfo.TableName.ToLowerInvariant() == "udlist")
            {
                // This uses the id as passed, which is meant to be a real definition id for udlist
                // tables.
                cmd.Restriction = tableInfo.FindField("UDListDefinition_id").Equal(S.Parameter(udListDefinitionId));
            }
            else if (udListDefinition.ListTableId == 30003)
            {
                // List table ids 30003 and 130 read the same table and are split on record_type.
                cmd.Restriction = tableInfo.FindField("record_type").Equal(S.Parameter(3));
            }
            else if ((udListDefinition.ListTableId == 130))
            {
                // The opposite split to the branch above, so the two lists never share a row.
                cmd.Restriction = tableInfo.FindField("record_type").UnEqual(S.Parameter(3));
            }

            // The reader and the sentry-check scope are both disposed when the block ends,
            // including when an exception is thrown.
            using (var data = new QueryExecutionHelper(cmd))
            using (data.Reader.BeginIgnoreSentryCheck())
            {
                while (data.Reader.Read())
                {
                    // get id, duplicates should be filtered cause rows that are selected has priority.
                    var listItemId = data.Reader.GetInt32(tableInfo.FindField(grouplinktableName + "_id"));
                    // For items with no link row this is the value returned for the outer-joined
                    // column; the idType > 0 test below keeps it from counting as a match.
                    var idType = data.Reader.GetInt32(groupLinkTableInfo.FindField(type + "_id"));
                    var name = data.Reader.GetString(tableInfo.FindField("name"));
                    var deleted = data.Reader.GetInt16(tableInfo.FindField("deleted"));

                    // Later rows for the same item can only turn Selected on, never off.
                    if (lookup.ContainsKey(listItemId))
                    {
                        // Example: item 5 with link rows for groups 2 and 7, asked for group 7,
                        // ends selected whichever row comes first.
                        lookup[listItemId].Selected |= idType == id && idType > 0;
                    }
                    else
                    {
                        // Name, deleted flag and tooltip are taken from the first row seen for the
                        // item; they come from the list table, so every row for it carries the
                        // same values.
                        lookup[listItemId] = new SelectableMDOListItem
                        {
                            Id = listItemId,
                            Name = name,
                            Selected = idType == id && idType > 0,
                            Deleted = deleted > 0,
                            ToolTip = data.Reader.GetString(tableInfo.FindField("tooltip"))
                        };
                    }
                }
                // The result is built from the dictionary's values; no rank or name ordering is
                // applied.
                return lookup.Values.ToArray();
            }
        }


        public static SelectableMDOListItem[] GetListItemsForHeading(int udListDefinitionId, int headingId)
        {
            return GetListItemsGroupOrHeadings("heading", udListDefinitionId, headingId);
        }


        public static SelectableMDOListItem[] GetVisibleForUserGroupsFromListName(string udListDefinitionName, int listItemId)
        {
            return GetVisibleForUserGroups(MapListNameToUdListId(udListDefinitionName), listItemId);
        }

        /// <summary>
        /// Returns the headings available to a list, with Selected set on those linked to the given
        /// item. It throws if the list is missing, or if listItemId is positive and names no item
        /// of the list, deleted items included.
        /// </summary>
        public static SelectableMDOListItem[] GetHeadings(int udListDefinitionId, int listItemId, bool showDeleted)
        {
            // Uses ListsHelper's resolver through CheckListExists and throws SoNotFoundException
            // for unknown lists.
            UDListDefinitionRow udListDefinition = CheckListExists(udListDefinitionId);

            // Parameter string for the heading selectable list; showDeleted is appended only when
            // requested.
            string parameters = $"udListDefinitionId={udListDefinitionId};orderByRank=true{(showDeleted ? ";showDeleted" : string.Empty)}";

            SelectableMDOListItem[] allHeadings;
            // these two lists share their headings, so the headings of both tables are combined
            if (udListDefinition.ListTableId == 30003 || udListDefinition.ListTableId == 130)
            {
                // Headings of list table ids 130 and 30003 are loaded separately and merged into
                // one array.
                var combinedList = new List<SelectableMDOListItem>();
                var saleParameters = $"listtableid={130};orderByRank=true{(showDeleted ? ";showDeleted" : string.Empty)}";

                combinedList.AddRange(SelectableMDOListImplementation.GetSelectableList("heading", true, saleParameters, false).ToList());

                parameters = $"listtableid={30003};orderByRank=true{(showDeleted ? ";showDeleted" : string.Empty)}";

                combinedList.AddRange(SelectableMDOListImplementation.GetSelectableList("heading", true, parameters, false).ToList());

                //re-sort it after joining.
                combinedList.Sort((x, y) => x.Rank.CompareTo(y.Rank));

                // List.Sort is not stable, so headings with equal rank may come out in either
                // order.
                allHeadings = combinedList.ToArray();
            }
            else
            {
                // All other lists load headings through their definition id, already ordered by
                // rank.
                allHeadings = SelectableMDOListImplementation.GetSelectableList("heading", true, parameters, false);
            }

            // Resolves the heading link table the same way as the group link table: base name +
            // "headinglink".
            string tableName = ListsHelper.GetTableName((int)udListDefinition.ListTableId, true);
            tableName = ListsHelper.GetLinkTableName(tableName);
            string grouplinktableName = tableName + "headinglink";

            // Without a heading link table no heading can be selected, so all headings come back
            // as loaded.
            if (!QuadaDor.GetCurrent().Dictionary.HasTable(grouplinktableName))
                return allHeadings;

            // Only an existing item can have links; for 0 or below the headings are returned
            // unmarked.
            if (listItemId > 0)
            {
                // Throws SoNotFoundException for an item not in the list, deleted items counting
                // as present.
                CheckListItemExists(udListDefinitionId, listItemId);
                Select cmd = S.NewSelect("GetHeadings");
                TableInfo groupLinkTableInfo = QuadaDor.GetCurrent().Dictionary[grouplinktableName].GetTableInfo();

                cmd.ReturnFields.Add(groupLinkTableInfo.FindField("heading_id"));
                cmd.RestrictionAnd(groupLinkTableInfo.FindField(tableName + "_id").Equal(S.Parameter(listItemId)));

                using (var data = new QueryExecutionHelper(cmd))
                {
                    while (data.Reader.Read())
                    {
                        var headingId = data.Reader.GetInt32(groupLinkTableInfo.FindField("heading_id"));
                        var item = allHeadings.FirstOrDefault(s => s.Id == headingId);
                        if (item != null)
                            item.Selected = true;
                    }
                }
            }

            return allHeadings;
        }

        public static SelectableMDOListItem[] GetHeadingsForListItemFromListName(string udListDefinitionName, int id, bool includeDeleted)
        {
            int udListDefinitionId = MapListNameToUdListId(udListDefinitionName);

            return GetHeadings(udListDefinitionId, id, includeDeleted);
        }


        /// <summary>
        /// Replaces the item's heading links with the selection in headings, then returns the
        /// reloaded heading list for that item.
        /// </summary>
        public static SelectableMDOListItem[] SaveHeadingsForListItemFromListDefinition(int udListDefinitionId, int itemId, SelectableMDOListItem[] headings)
        {
            CheckPermissions();
            CheckListExists(udListDefinitionId);
            CheckListItemExists(udListDefinitionId, itemId);

            // Links for unselected headings are removed first, then links for selected headings
            // are added; a heading appearing twice with different Selected values ends linked.
            SaveHeadingsForListItem(udListDefinitionId, itemId, headings, false);
            SaveHeadingsForListItem(udListDefinitionId, itemId, headings, true);

            // The reload excludes deleted headings whatever the caller sent.
            return GetHeadings(udListDefinitionId, itemId, false);
        }

        /// <summary>
        /// Passes on the ids of headings whose Selected equals enabled, adding links when enabled
        /// is true and removing them when false.
        /// </summary>
        private static void SaveHeadingsForListItem(int udListDefinitionId, int itemId, SelectableMDOListItem[] headings, bool enabled)
        {
            // Example: headings 1(selected), 2(not), 3(selected) with enabled true gives ids [1,
            // 3].
            int[] headingIds = (from i in headings where i.Selected == enabled select i.Id).ToArray();

            SetHeadingsForListItem(udListDefinitionId, itemId, headingIds, enabled);
        }

        public static SelectableMDOListItem[] SaveHeadingsForListItemFromListName(string udListDefinitionName, int itemId, SelectableMDOListItem[] headingIds)
        {
            return SaveHeadingsForListItemFromListDefinition(MapListNameToUdListId(udListDefinitionName), itemId, headingIds);
        }

        /// <summary>
        /// Adds or removes visibility links between one list item and the given user groups through
        /// ListsHelper.
        /// </summary>
        public static void SetVisibleForUserGroup(int udListDefinitionId, int listItemId, int[] userGroupId, bool enable)
        {
            CheckPermissions();

            UDListDefinitionRow udListDefinition = GetUDListDefinition(udListDefinitionId);

            if (udListDefinition.IsNew)
                throw new NET.ArgumentException("Non existent udListDefinition with id " + udListDefinitionId.ToString() + " called.");

            string tableName = ListsHelper.GetTableName((int)udListDefinition.ListTableId, true);
            tableName = ListsHelper.GetLinkTableName(tableName);

            if (string.IsNullOrEmpty(tableName))
            {
                throw new SoIllegalOperationException("No table name specified for ListItemEntity");
            }

            // userGroupId is an array despite its name; every id in it is enabled or disabled.
            ListsHelper.SetVisibleForUserGroup(listItemId, tableName, userGroupId, enable);
        }

        /// <summary>
        /// Sets visibility for one item from a full selectable group list and returns the reloaded
        /// group list for that item.
        /// </summary>
        public static SelectableMDOListItem[] SetVisibleForUserGroups(int udListDefinitionId, int listItemId, SelectableMDOListItem[] userGroups)
        {
            CheckPermissions();

            UDListDefinitionRow udListDefinition = GetUDListDefinition(udListDefinitionId);

            if (udListDefinition.IsNew)
                throw new NET.ArgumentException("Non existent udListDefinition with id " + udListDefinitionId.ToString() + " called.");

            string tableName = ListsHelper.GetTableName((int)udListDefinition.ListTableId, true);
            tableName = ListsHelper.GetLinkTableName(tableName);

            if (string.IsNullOrEmpty(tableName))
            {
                throw new SoIllegalOperationException("No table name specified for ListItemEntity");
            }

            // The two Where queries are deferred and run only when ToArray is called below.
            var selectedUserGroups = userGroups.Where(ug => ug.Selected);
            var deselectedUserGroups = userGroups.Where(ug => !ug.Selected);

            // Selected groups are linked before unselected groups are unlinked; each group is in
            // only one of the two sets.
            ListsHelper.SetVisibleForUserGroup(listItemId, tableName, selectedUserGroups.Select(ug => ug.Id).ToArray(), true);
            ListsHelper.SetVisibleForUserGroup(listItemId, tableName, deselectedUserGroups.Select(ug => ug.Id).ToArray(), false);

            // Returns the state as read back from the link table, not the caller's input.
            return GetVisibleForUserGroups(udListDefinitionId, listItemId);
        }

        public static SelectableMDOListItem[] SetVisibleForUserGroupsFromListName(string udListDefinitionName, int listItemId, SelectableMDOListItem[] userGroups)
        {
            return SetVisibleForUserGroups(MapListNameToUdListId(udListDefinitionName), listItemId, userGroups);
        }

        /// <summary>
        /// Adds or removes heading links for one item, one heading at a time. Adding an existing
        /// link or removing a missing one does nothing, so the call can be repeated safely.
        /// </summary>
        public static void SetHeadingsForListItem(int udListDefinitionId, int listItemId, int[] headingIds, bool enable)
        {
            CheckPermissions();

            UDListDefinitionRow udListDefinition = CheckListExists(udListDefinitionId);
            string tableName = ListsHelper.GetTableName((int)udListDefinition.ListTableId, true);

            tableName = ListsHelper.GetLinkTableName(tableName);

            if (string.IsNullOrEmpty(tableName))
            {
                throw new NET.ArgumentException("No table name specified for ListItemEntity");
            }

            // The heading link table must exist; this lookup is not guarded by a HasTable check.
            TableInfo linkTableInfo = QuadaDor.GetCurrent().Dictionary[tableName + "headinglink"].GetTableInfo();

            // Each heading is looked up again in every pass, so duplicate ids in headingIds find
            // the row saved in an earlier pass and are skipped.
            foreach (int heading in headingIds)
            {
                // Finds the link row for this item and heading; when none matches, the result is a
                // new row.
                var search = new CustomTableRow<TableInfo>.CustomSearch(linkTableInfo);

                search.Restriction = search.TableInfo.FindField(tableName + "_id").Equal(S.Parameter(listItemId));
                search.RestrictionAnd(search.TableInfo.FindField("heading_id").Equal(S.Parameter(heading)));

                var linkRow = search.ToCustomTableRow();

                // Inserts only when adding and no link exists yet.
                if (enable && linkRow.IsNew)
                {
                    linkRow[tableName + "_id"] = listItemId;
                    linkRow["heading_id"] = heading;

                    linkRow.Save();
                }
                else if (!enable && !linkRow.IsNew)
                {
                    // Removes only when disabling and a link exists.
                    linkRow.Delete();
                }
            }
        }

        /// <summary>
        /// Reorders all items of a list alphabetically by their name in the given culture and
        /// writes the new ranks.
        /// </summary>
        public static void SortListItems(int udListDefinitionId, string cultureName)
        {
            CheckPermissions();
            Select cmd = S.NewSelect("SortListItems");
            TableInfo tableInfo = ListsHelper.GetQueryFromListDefinition(udListDefinitionId, cmd);
            List<ListsHelper.ItemRow> items = ListsHelper.LoadAllListItems(cmd, tableInfo);

            // Names can hold several languages inline; each is reduced to the text for cultureName
            // before comparing. OrderBy is stable, so equal names keep their current order.
            items = items.OrderBy(x => CultureDataFormatter.ParseInlineMultiLanguageString(x.Name, cultureName)).ToList();
            // Ranks are rewritten from the new list order.
            ListsHelper.UpdateRankOnListItems(tableInfo, items);
        }

        /// <summary>
        /// Moves one item by direction positions in the list's current order and rewrites all
        /// ranks. A move past either end leaves the order unchanged but the ranks are still
        /// rewritten.
        /// </summary>
        public static void MoveListItem(int udListDefinitionId, int listItemId, int direction)
        {
            CheckPermissions();

            // The rights check runs first, so even these silent no-op calls need admin rights.
            if (udListDefinitionId == 0 || listItemId <= 0)
            {
                return;
            }

            Select cmd = S.NewSelect("MoveListItem");
            TableInfo tableInfo = ListsHelper.GetQueryFromListDefinition(udListDefinitionId, cmd);
            List<ListsHelper.ItemRow> items = ListsHelper.LoadAllListItems(cmd, tableInfo);
            // The order used is the one returned by LoadAllListItems.
            int posOfIdInList = items.FindIndex(x => x.Id == listItemId);

            // An item not in this list is an error rather than a no-op.
            if (posOfIdInList == -1)
            {
                throw new SoException("Unable to find list item", true);
            }

            // Example: items [A, B, C], moving C with direction -1: position 2, destination 1.
            int destination = posOfIdInList + direction;

            // The target must be a valid index of the current list, otherwise nothing moves.
            if (destination >= 0 && destination < items.Count)
            {
                ListsHelper.ItemRow temp = items[posOfIdInList];

                items.RemoveAt(posOfIdInList);
                // Continuing the example: removing C gives [A, B], inserting at 1 gives [A, C, B].
                // Inserting at the destination after removal also works for steps larger than one.
                items.Insert(posOfIdInList + direction, temp);
            }

            // All ranks are written back, so ranks end up consecutive in list order.
            ListsHelper.UpdateRankOnListItems(tableInfo, items);
        }

        /// <summary>
        /// Gives the listed headings ranks 1, 2, … in array order, and the remaining headings of
        /// the list the following ranks in the order they were loaded.
        /// </summary>
        public static void SetRankOnHeadings(int udListDefinitionId, int[] headingIds)
        {
            CheckPermissions();

            // Ranks for unlisted headings start right after the listed ones.
            short rank = (short)(headingIds.Length + 1);
            HeadingRows headings = HeadingRows.GetFromCustomSearch(ListsHelper.GetHeadingCustomSearch(udListDefinitionId));

            foreach (HeadingRow row in headings)
            {
                // Only the first occurrence counts if an id is repeated; ids not in this list are
                // ignored.
                int pos = Array.IndexOf(headingIds, row.HeadingId);

                // Example: ids [7, 3] over loaded headings 3, 5, 7, 9 give 3→2, 5→3, 7→1, 9→4.
                if (pos >= 0)
                    row.Rank = (short)(pos + 1);
                else
                    row.Rank = rank++;
            }

            headings.Save();
        }

        /// <summary>
        /// Same ranking rule as SetRankOnHeadings, applied to the suggested activities of a project
        /// type status link.
        /// </summary>
        public static void SetRankOnProjectActivity(int projectTypeStatusLinkId, int[] itemsIds)
        {
            CheckPermissions();

            short rank = (short)(itemsIds.Length + 1);
            SuggestedAppointmentRows activities = SuggestedAppointmentRows.GetFromIdxProjectTypeStatusLinkId(projectTypeStatusLinkId);

            foreach (SuggestedAppointmentRow row in activities)
            {
                int pos = Array.IndexOf(itemsIds, row.SuggestedAppointmentId);

                if (pos >= 0)
                    row.Rank = (short)(pos + 1);
                else
                    row.Rank = rank++;
            }

            activities.Save();
        }

        /// <summary>
        /// Same ranking rule, applied to the suggested documents of a project type status link.
        /// </summary>
        public static void SetRankOnProjectDocument(int projectTypeStatusLinkId, int[] itemsIds)
        {
            CheckPermissions();

            short rank = (short)(itemsIds.Length + 1);
            SuggestedDocumentRows documents = SuggestedDocumentRows.GetFromIdxProjectTypeStatusLinkId(projectTypeStatusLinkId);

            foreach (SuggestedDocumentRow row in documents)
            {
                int pos = Array.IndexOf(itemsIds, row.SuggestedDocumentId);

                if (pos >= 0)
                    row.Rank = (short)(pos + 1);
                else
                    row.Rank = rank++;
            }

            documents.Save();
        }


        /// <summary>
        /// Same ranking rule, applied to the suggested activities of a sale type stage link.
        /// </summary>
        public static void SetRankOnSaleActivity(int SaleTypeStageLinkId, int[] itemsIds)
        {
            CheckPermissions();

            short rank = (short)(itemsIds.Length + 1);
            SuggestedAppointmentRows activities = SuggestedAppointmentRows.GetFromIdxSaleTypeStageLinkId(SaleTypeStageLinkId);

            foreach (SuggestedAppointmentRow row in activities)
            {
                int pos = Array.IndexOf(itemsIds, row.SuggestedAppointmentId);

                if (pos >= 0)
                    row.Rank = (short)(pos + 1);
                else
                    row.Rank = rank++;
            }

            activities.Save();
        }

        /// <summary>
        /// Same ranking rule, applied to the suggested documents of a sale type stage link.
        /// </summary>
        public static void SetRankOnSaleDocument(int SaleTypeStageLinkId, int[] itemsIds)
        {
            CheckPermissions();

            short rank = (short)(itemsIds.Length + 1);
            SuggestedDocumentRows documents = SuggestedDocumentRows.GetFromIdxSaleTypeStageLinkId(SaleTypeStageLinkId);

            foreach (SuggestedDocumentRow row in documents)
            {
                int pos = Array.IndexOf(itemsIds, row.SuggestedDocumentId);

                if (pos >= 0)
                    row.Rank = (short)(pos + 1);
                else
                    row.Rank = rank++;
            }

            documents.Save();
        }

        /// <summary>
        /// Resolves the list by name, then reads its items.
        /// </summary>
        public static ListItemEntity[] GetAllFromListName(string udListDefinitionName, bool includeDeleted)
        {
            int udListDefinitionId = MapListNameToUdListId(udListDefinitionName);

            return GetAllFromListDefinition(udListDefinitionId, includeDeleted);
        }

        /// <summary>
        /// Makes the list hold exactly the given items: each is saved, and every existing item not
        /// among the saved ids is soft-deleted. Returns all items of the list, deleted ones
        /// included.
        /// </summary>
        public static ListItemEntity[] SaveAllFromListDefinition(int udListDefinitionId, ListItemEntity[] items)
        {
            CheckPermissions();

            // Replaces the incoming id, in either form, with the definition's real id so every
            // item is saved against it.
            udListDefinitionId = CheckListExists(udListDefinitionId).UDListDefinitionId;

            if (items == null)
                throw new ArgumentNullException("items", "Cannot save null-array!");

            var savedItemsList = new List<ListItemEntity>();

            // Items with an id that is not in the table are inserted and receive new ids.
            foreach (ListItemEntity item in items)
            {
                item.UdListDefinitionId = udListDefinitionId;

                ListItemEntity saved = SaveListItemEntity(item);
                savedItemsList.Add(saved);
            }

            // Ids after saving, so newly inserted items count as kept.
            int[] savedItemsIds = savedItemsList.Select(i => i.Id).ToArray();

            // check which existing items to delete (not iterate over returned items array, because it doesn't include deleted items)
            ListItemEntity[] items2 = GetAllFromListDefinition(udListDefinitionId, true);

            // Collects the final state: kept items as read back and newly deleted items as saved.
            var items3 = new List<ListItemEntity>();

            // Includes items that were already deleted; they are saved again with Deleted still
            // true.
            foreach (ListItemEntity item in items2)
            {
                // Example: existing ids 1, 2, 3 and saved ids 1, 3 mark item 2 deleted.
                if (!savedItemsIds.Contains(item.Id))
                {
                    item.Deleted = true;
                    ListItemEntity saved = SaveListItemEntity(item);
                    items3.Add(saved);
                }

                else
                {
                    items3.Add(item);
                }
            }

            // Order follows the reload, not the caller's array.
            return items3.ToArray();
        }

        public static ListItemEntity[] SaveAllFromListName(string udListDefinitionName, ListItemEntity[] items)
        {
            int udListDefinitionId = MapListNameToUdListId(udListDefinitionName);

            return SaveAllFromListDefinition(udListDefinitionId, items);
        }

        /// <summary>
        /// Adds one new item to a list. Any id the caller set is discarded, and the list id is
        /// replaced by the definition's real id.
        /// </summary>
        public static ListItemEntity AddFromListDefinition(int udListDefinitionId, ListItemEntity item)
        {
            CheckPermissions();

            // Uses ListsHelper's resolver; a definition that cannot be resolved comes back new and
            // is mapped to 0 below.
            UDListDefinitionRow udListDefinition = ListsHelper.GetUDListDefinition(udListDefinitionId);

            // Turns "not found" into 0 so a single check covers it.
            udListDefinitionId = udListDefinition.IsNew ? 0 : udListDefinition.UDListDefinitionId;

            if (udListDefinitionId == 0)
                throw new ArgumentOutOfRangeException("udListDefinitionId", "Need a valid list-id!");

            if (item == null)
                throw new ArgumentNullException("item", "Cannot save null-array!");

            // Clearing Id keeps the caller from choosing an existing row to overwrite.
            item.Id = 0;
            item.UdListDefinitionId = udListDefinitionId;

            return SaveListItemEntity(item);
        }

        public static ListItemEntity AddFromListName(string udListDefinitionName, ListItemEntity item)
        {
            int udListDefinitionId = MapListNameToUdListId(udListDefinitionName);

            return AddFromListDefinition(udListDefinitionId, item);
        }

        public static ListItemEntity GetFromListName(int id, string udListDefinitionName)
        {
            int udListDefinitionId = MapListNameToUdListId(udListDefinitionName);

            return GetFromListDefinition(id, udListDefinitionId);
        }

        /// <summary>
        /// Saves one item against a resolved list; the item's own Id, not the id argument, selects
        /// the row to update.
        /// </summary>
        public static ListItemEntity SaveFromListDefinition(int id, int udListDefinitionId, ListItemEntity item)
        {
            CheckPermissions();

            UDListDefinitionRow udListDefinition = ListsHelper.GetUDListDefinition(udListDefinitionId);

            udListDefinitionId = udListDefinition.IsNew ? 0 : udListDefinition.UDListDefinitionId;

            if (udListDefinitionId == 0)
                throw new ArgumentOutOfRangeException("udListDefinitionId", "Need a valid list-id!");

            if (item == null)
                throw new ArgumentNullException("item", "Cannot save null list item!");

            // The list id is normalized to the definition's real id before saving.
            item.UdListDefinitionId = udListDefinitionId;

            return SaveListItemEntity(item);
        }

        public static ListItemEntity SaveFromListName(int id, string udListDefinitionName, ListItemEntity item)
        {
            int udListDefinitionId = MapListNameToUdListId(udListDefinitionName);

            return SaveFromListDefinition(id, udListDefinitionId, item);
        }

        /// <summary>
        /// Turns a list name into the id form used by this class: the definition id when its list
        /// table id is 136, otherwise the negated list table id.
        /// </summary>
        private static int MapListNameToUdListId(string udListDefinitionName)
        {
            UDListDefinitionRow udListDefinition = ListsHelper.GetUDListDefinitionFromName(udListDefinitionName);

            if (udListDefinition == null)
            {
                throw new SoNotFoundException("List '{0}' not found".FormatWith(udListDefinitionName), true);
            }

            // Only definitions with list table id 136 are addressed by their own definition id.
            if (udListDefinition.ListTableId == 136)
            {
                return udListDefinition.UDListDefinitionId;
            }
            else
            {
                // Example: a definition with ListTableId 42 yields -42, which the resolvers read
                // as list table id 42.
                return -udListDefinition.ListTableId;
            }
        }

        /// <summary>
        /// Returns the list definition entity, or null when the id resolves to nothing (entity id
        /// 0).
        /// </summary>
        public static ListEntity GetListDefinitionFromId(int udListDefinitionId)
        {
            ListEntity ude = ListEntityImplementation.GetFromId(udListDefinitionId, true);
            // An entity id of 0 is the not-found signal.
            if (ude.Id == 0)
            {
                return null;
            }

            return ude;
        }

        public static ListEntity GetListDefinitionFromName(string udListDefinitionName)
        {
            return GetListDefinitionFromId(MapListNameToUdListId(udListDefinitionName));
        }

        /// <summary>
        /// Soft-deletes every non-deleted item of a list by sending them, all marked deleted,
        /// through SaveAllFromListDefinition.
        /// </summary>
        public static void DeleteAllFromListDefinition(int udListDefinitionId)
        {
            CheckPermissions();

            // Only non-deleted items are loaded; already deleted ones are handled by
            // SaveAllFromListDefinition, which marks anything not saved as deleted.
            ListItemEntity[] items = GetAllFromListDefinition(udListDefinitionId, false);

            if (items != null)
            {
                foreach (ListItemEntity item in items)
                {
                    item.Deleted = true; // delete
                }
                // Requires the list to pass CheckListExists there, so an unknown id throws.
                SaveAllFromListDefinition(udListDefinitionId, items);
            }
        }

        public static void DeleteAllFromListName(string udListDefinitionName)
        {
            DeleteAllFromListDefinition(MapListNameToUdListId(udListDefinitionName));
        }

        /// <summary>
        /// Soft-deletes one item; does nothing when the item is not in the list.
        /// </summary>
        public static void DeleteFromListDefinition(int id, int udListDefinitionId)
        {
            CheckPermissions();

            // A missing row gives an entity with Id 0, so the Id comparison below detects it.
            ListItemEntity item = GetFromListDefinition(id, udListDefinitionId);

            // Also guards against id 0 or an id of another list.
            if (item != null && item.Id == id)
            {
                item.Deleted = true; // delete
                SaveFromListDefinition(id, udListDefinitionId, item);
            }
        }

        public static void DeleteFromListName(int id, string udListDefinitionName)
        {
            int udListDefinitionId = MapListNameToUdListId(udListDefinitionName);

            DeleteFromListDefinition(id, udListDefinitionId);
        }

        /// <summary>
        /// Returns all headings of the list's list table, tagged with the list id as passed.
        /// </summary>
        public static HeadingEntity[] GetHeadingsFromListDefinition(int id)
        {
            List<HeadingEntity> headings = new List<HeadingEntity>();
            foreach (HeadingRow row in GetHeadingRowsForUDList(id))
            {
                HeadingEntity entity;
                HeadingEntityImplementation.GetFromRow(row, out entity);
                // Stores the caller's id form, which may be a negated list table id.
                entity.UdListDefinitionId = id;
                headings.Add(entity);
            }

            return headings.ToArray();
        }

        /// <summary>
        /// Headings are stored per list table, so both id forms are mapped to a list table id
        /// first.
        /// </summary>
        private static HeadingRows GetHeadingRowsForUDList(int id)
        {
            return HeadingRows.GetFromIdxListTableId(GetListTableIdForId(id));
        }

        /// <summary>
        /// Maps either id form to a list table id; a positive id with no definition throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        private static short GetListTableIdForId(int id)
        {
            // Example: -42 returns 42 without any database lookup.
            if (id < 0)
            {
                // it is using listtable id rather than udlistdefinitionid
                return (short)(-id);
            }
            // Positive ids are read as definition ids only; there is no fallback to a list table
            // id here.
            UDListDefinitionRow definition = UDListDefinitionRow.GetFromIdxUDListDefinitionId(id);
            if (definition.IsNew)
            {
                throw new NET.ArgumentOutOfRangeException("Cannot get headings for nonexistant list " + id);
            }

            return definition.ListTableId;
        }

        public static HeadingEntity[] GetHeadingsFromName(string name)
            => GetHeadingsFromListDefinition(MapListNameToUdListId(name));

        public static HeadingEntity[] SaveHeadingsFromName(string name, HeadingEntity[] entities)
            => SaveHeadingsFromListDefinition(MapListNameToUdListId(name), entities);

        /// <summary>
        /// Makes the list's headings exactly the given ones: each entity is saved, and every
        /// previously non-deleted heading not among the saved ids is soft-deleted. Returns the
        /// reloaded headings.
        /// </summary>
        public static HeadingEntity[] SaveHeadingsFromListDefinition(int id, HeadingEntity[] entities)
        {
            CheckPermissions();
            CheckListExists(id);

            // All entities are checked before any save, so a wrong list id fails with nothing
            // written.
            foreach (HeadingEntity entity in entities)
            {
                if (entity.UdListDefinitionId != id)
                    throw new SoNotSupportedException("Entities contain entity which does not belong to list being saved!");
            }

            // Snapshot taken before saving, so it lists the headings that existed before this
            // call.
            HeadingEntity[] allHeadings = GetHeadingsFromListDefinition(id);
            List<int> headingsInList = new List<int>();

            foreach (HeadingEntity entity in entities)
            {
                HeadingEntity saved = HeadingEntityImplementation.Save(entity);
                headingsInList.Add(saved.HeadingId);
            }

            // delete headings
            foreach (HeadingEntity entity in allHeadings)
            {
                // Headings already deleted are skipped, so they are not saved again.
                if (!entity.Deleted && !headingsInList.Contains(entity.HeadingId))
                {
                    entity.Deleted = true;
                    HeadingEntityImplementation.Save(entity);
                }
            }

            // Reloads so the result reflects new ids and deletions.
            return GetHeadingsFromListDefinition(id);
        }

        public static HeadingEntity SaveHeadingFromName(string name, HeadingEntity entity)
            => SaveHeadingFromListDefinition(MapListNameToUdListId(name), entity);

        /// <summary>
        /// Adds one new heading to the list and returns it as saved.
        /// </summary>
        public static HeadingEntity SaveHeadingFromListDefinition(int id, HeadingEntity entity)
        {
            CheckPermissions();
            CheckListExists(id);

            entity.HeadingId = 0; // force new entity
            entity.UdListDefinitionId = id;

            return HeadingEntityImplementation.Save(entity);
        }

        public static void DeleteAllHeadingsFromName(string name)
            => DeleteAllHeadingsFromListDefinition(MapListNameToUdListId(name));

        /// <summary>
        /// Soft-deletes every heading of the list's list table and saves them in one call.
        /// </summary>
        public static void DeleteAllHeadingsFromListDefinition(int id)
        {
            CheckPermissions();
            CheckListExists(id);

            HeadingRows existing = GetHeadingRowsForUDList(id);

            foreach (HeadingRow row in existing)
            {
                // Only rows not yet deleted are changed.
                if (row.Deleted != 1)
                    row.Deleted = 1;
            }

            // One save for the whole collection after all flags are set.
            existing.Save();
        }

        /// <summary>
        /// Throws SoIllegalOperationException unless the user has admin-lists or admin-all; either
        /// right is enough.
        /// </summary>
        private static void CheckPermissions()
        {
            // only users with admin functions can alter lists
            var rights = FunctionRightCache.GetCurrent();

            if (!rights.HasFunctionRight("admin-lists") && !rights.HasFunctionRight("admin-all"))
                throw new SoIllegalOperationException("[SR_USER_NOT_ALLOWED_TO_PERFORM_OPERATION]", "[SR_USER_NOT_ALLOWED_TO_PERFORM_OPERATION]");
        }

        /// <summary>
        /// Resolves a list through ListsHelper and throws SoNotFoundException when it does not
        /// exist; returns the definition row otherwise.
        /// </summary>
        private static UDListDefinitionRow CheckListExists(int udListDefinitionId)
        {
            UDListDefinitionRow def = ListsHelper.GetUDListDefinition(udListDefinitionId);

            if (def.IsNew)
            {
                throw new SoNotFoundException("List with ID '" + udListDefinitionId + "' cannot be found!", true);
            }

            return def;
        }

        /// <summary>
        /// Throws SoNotFoundException unless itemId is one of the list's items; deleted items count
        /// as existing.
        /// </summary>
        private static void CheckListItemExists(int udListDefinitionId, int itemId)
        {
            // Loads the whole list, including deleted items, to test membership of one id.
            ListItemEntity[] allItems = GetAllFromListDefinition(udListDefinitionId, true);
            int[] allIds = allItems.Select((i) => i.Id).ToArray();
            if (!allIds.Contains(itemId))
                throw new SoNotFoundException($"Cannot find listitem with ID {itemId} for list with ID {udListDefinitionId}.", true);
        }

        public static void SetListItemsForUserGroupFromListName(string udListDefinitionName, int userGroupId, int[] listItemIds, bool enable)
        {
            int udListDefinitionId = MapListNameToUdListId(udListDefinitionName);

            SetListItemsForUserGroup(udListDefinitionId, userGroupId, listItemIds, enable);
        }

        public static SelectableMDOListItem[] GetListItemsForHeadingFromListName(string udListDefinitionName, int headingId)
        {
            int udListDefinitionId = MapListNameToUdListId(udListDefinitionName);

            return GetListItemsGroupOrHeadings("heading", udListDefinitionId, headingId);
        }

        /// <summary>
        /// Adds or removes links between a heading and the given list items; the link writing is
        /// done by ListsHelper.
        /// </summary>
        public static void SetListItemsForHeading(int udListDefinitionId, int headingId, int[] listItemIds, bool enable)
        {
            CheckPermissions();

            UDListDefinitionRow udListDefinition = GetUDListDefinition(udListDefinitionId);

            if (udListDefinition.IsNew)
                throw new NET.ArgumentException("Non existent udListDefinition with id " + udListDefinitionId.ToString(System.Globalization.CultureInfo.InvariantCulture) + " called.");

            string tableName = ListsHelper.GetTableName((int)udListDefinition.ListTableId, true);

            tableName = ListsHelper.GetLinkTableName(tableName);

            if (string.IsNullOrEmpty(tableName))
            {
                throw new SoIllegalOperationException("No table name specified for ListItemEntity");
            }

            // enable true adds the links, false removes them, for each id in listItemIds.
            ListsHelper.SetListItemsForHeading(headingId, tableName, listItemIds, enable);
        }

        public static void SetListItemsForHeadingFromListName(string udListDefinitionName, int headingId, int[] listItemIds, bool enable)
        {
            SetListItemsForHeading(MapListNameToUdListId(udListDefinitionName), headingId, listItemIds, enable);
        }
    }
}
