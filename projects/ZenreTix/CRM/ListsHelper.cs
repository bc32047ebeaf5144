using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM
{
    /// <summary>
    /// Helpers for the admin lists: table names of list definitions, and the rank order of list items.
    /// </summary>
    public static partial class ListsHelper
    {
        /// <summary>
        /// One list item as read for reordering: its primary key, name and stored rank.
        /// </summary>
        public class ItemRow
        {
            public int Id { get; set; }
            public string Name { get; set; }
            public int Rank { get; set; }
        }

        /// <summary>
        /// The id of the item named <paramref name="value"/> in a list, looked up by list name: a
        /// table list ("category", "business", ...), a list definition's name, or "udlist&lt;id&gt;"
        /// for a user-defined list. Names match without regard to case, and multi-language names
        /// match in <paramref name="culture"/>; deleted items are not matched. A missing item is
        /// inserted when <paramref name="create"/> is set (next sequence id, next rank), or, when
        /// only <paramref name="fakeAdd"/> is set (a trial run), given a made-up id from the top
        /// of the int range that is never written. The items read per list are kept in
        /// <paramref name="mdoListCache"/> under the list name. Returns 0 when the list or the item
        /// is not found and nothing is added.
        /// </summary>
        public static int FindCreateListItem(string listName, string value, bool create, bool fakeAdd,
            ref Dictionary<string, Dictionary<string, MDOListTableCache.MDOCacheElement>> mdoListCache, string culture)
        {
            if (string.IsNullOrEmpty(listName) || string.IsNullOrEmpty(value) || value.Trim().Length == 0)
            {
                return 0;
            }
            string name = value.Trim();
            if (mdoListCache == null)
            {
                mdoListCache = new Dictionary<string, Dictionary<string, MDOListTableCache.MDOCacheElement>>();
            }

            // The list's table, and its definition where the table is shared between lists.
            UDListDefinitionRow definition = null;
            int udListDefinitionId;
            if (listName.StartsWith(ListNameConstants.UdList, StringComparison.OrdinalIgnoreCase)
                && int.TryParse(listName.Substring(ListNameConstants.UdList.Length), System.Globalization.NumberStyles.None, System.Globalization.CultureInfo.InvariantCulture, out udListDefinitionId))
            {
                definition = UDListDefinitionRow.GetFromIdxUDListDefinitionId(udListDefinitionId);
            }
            else
            {
                definition = GetUDListDefinitionFromName(listName);
            }

            Select cmd = S.NewSelect("FindCreateListItem");
            TableInfo tableInfo;
            if (definition != null && !definition.IsNew)
            {
                int listTableId;
                tableInfo = GetQueryFromListDefinition(definition.UDListDefinitionId, cmd, out listTableId);
            }
            else if (QuadaDor.GetCurrent().Dictionary.HasTable(listName))
            {
                definition = null;
                tableInfo = QuadaDor.GetCurrent().Dictionary[listName].GetTableInfo();
            }
            else
            {
                return 0;
            }

            FieldInfo nameField = tableInfo.FindField("name");
            FieldInfo rankField = tableInfo.FindField("rank");
            FieldInfo deletedField = tableInfo.FindField("deleted");
            if (nameField == null)
            {
                return 0;
            }

            Dictionary<string, MDOListTableCache.MDOCacheElement> items;
            if (!mdoListCache.TryGetValue(listName, out items))
            {
                items = new Dictionary<string, MDOListTableCache.MDOCacheElement>(StringComparer.OrdinalIgnoreCase);
                cmd.ReturnFields.Add(tableInfo.PrimaryKeyField);
                cmd.ReturnFields.Add(nameField);
                if (rankField != null)
                {
                    cmd.ReturnFields.Add(rankField);
                }
                if (deletedField != null)
                {
                    cmd.RestrictionAnd(deletedField.Equal(S.Parameter((short)0)));
                }
                using (var helper = new QueryExecutionHelper(cmd))
                {
                    while (helper.Reader.Read())
                    {
                        string itemName = helper.Reader.GetString(nameField);
                        if (string.IsNullOrEmpty(itemName))
                        {
                            continue;
                        }
                        var element = new MDOListTableCache.MDOCacheElement(helper.Reader.GetInt32(tableInfo.PrimaryKeyField), itemName, string.Empty,
                            rankField == null ? 0 : helper.Reader.GetInt32(rankField), false);
                        string key = itemName.Trim();
                        if (!items.ContainsKey(key))
                        {
                            items.Add(key, element);
                        }
                        if (!string.IsNullOrEmpty(culture))
                        {
                            string localName = CultureDataFormatter.ParseMultiLanguageString(itemName, culture);
                            if (!string.IsNullOrEmpty(localName) && !items.ContainsKey(localName.Trim()))
                            {
                                items.Add(localName.Trim(), element);
                            }
                        }
                    }
                }
                mdoListCache[listName] = items;
            }

            MDOListTableCache.MDOCacheElement found;
            if (items.TryGetValue(name, out found))
            {
                return found.Id;
            }
            if (!create && !fakeAdd)
            {
                return 0;
            }

            int rank = rankField == null ? 0 : GetNextRank(tableInfo.TableName);
            int id;
            if (create)
            {
                id = Sequence.GetNext(tableInfo);
                Insert insert = S.NewInsert("FindCreateListItem");
                insert.FieldValuePairs.Add(tableInfo.PrimaryKeyField, S.Parameter(id));
                insert.FieldValuePairs.Add(nameField, S.Parameter(name));
                if (rankField != null)
                {
                    insert.FieldValuePairs.Add(rankField, S.Parameter((short)rank));
                }
                if (deletedField != null)
                {
                    insert.FieldValuePairs.Add(deletedField, S.Parameter((short)0));
                }
                if (definition != null && tableInfo.TableName.ToLowerInvariant() == ListNameConstants.UdList)
                {
                    insert.FieldValuePairs.Add(tableInfo.FindField("UDListDefinition_id"), S.Parameter(definition.UDListDefinitionId));
                }
                QueryExectionExtensions.ExecuteNonQuery(insert);
            }
            else
            {
                id = int.MaxValue;
                foreach (MDOListTableCache.MDOCacheElement element in items.Values)
                {
                    if (element.Id > int.MaxValue - 1000000 && element.Id <= id)
                    {
                        id = element.Id - 1;
                    }
                }
            }
            items[name] = new MDOListTableCache.MDOCacheElement(id, name, string.Empty, rank, false);
            return id;
        }

        /// <summary>
        /// The table name of a list table id (<paramref name="tableName"/> set), or its list name
        /// as lists are asked for by name. The list ids without a table of their own keep their
        /// items in a shared table: web panels (30001) in extapp, chat (30002) in udlist, e-mail
        /// templates (30003) in doctmpl.
        /// </summary>
        public static string GetTableName(int listTableId, bool tableName)
        {
            switch (listTableId)
            {
                case ListNameConstants.WebPanelId:
                    return tableName ? ListNameConstants.ExtApp : ListNameConstants.WebPanel;
                case ListNameConstants.ChatId:
                    return tableName ? ListNameConstants.UdList : ListNameConstants.Chat;
                case ListNameConstants.EmailTemplateId:
                    return tableName ? QuadaDor.GetCurrent().Dictionary[ListNameConstants.DocTmplTableId].Name.ToLowerInvariant()
                        : ListNameConstants.EmailTemplate;
            }
            return QuadaDor.GetCurrent().Dictionary[listTableId].Name.ToLowerInvariant();
        }

        /// <summary>
        /// The name link tables use for a list table: the primary key column without "_id", so
        /// "&lt;name&gt;grouplink" and "&lt;name&gt;headinglink" hold a "&lt;name&gt;_id" column.
        /// </summary>
        public static string GetLinkTableName(string tableName)
        {
            if (string.IsNullOrEmpty(tableName))
            {
                return tableName;
            }
            string key = QuadaDor.GetCurrent().Dictionary[tableName].GetTableInfo().PrimaryKeyField.Name;
            return key.EndsWith("_id", StringComparison.OrdinalIgnoreCase) ? key.Substring(0, key.Length - 3) : tableName.ToLowerInvariant();
        }

        /// <summary>
        /// The list name a field's list is looked up under: "udlist&lt;definition id&gt;" for
        /// user-defined lists, else the list name of the table; null for a field without a list.
        /// </summary>
        public static string GetMdoTableName(int listTableId, int udListDefinitionId)
        {
            if (listTableId <= 0)
            {
                return null;
            }
            if (listTableId == ListNameConstants.UdListTableId)
            {
                return ListNameConstants.UdList + udListDefinitionId;
            }
            return GetTableName(listTableId, false);
        }

        /// <summary>
        /// The id (as text) of the list definition over a table; null when the table has none.
        /// </summary>
        public static string GetUdListDefinitionIdForSoTable(SoTable table)
        {
            var cs = new UDListDefinitionRow.CustomSearch();
            cs.RestrictionAnd(cs.TableInfo.ListTableId.Equal(table.TableNumber));
            UDListDefinitionRow row = UDListDefinitionRow.GetFromCustomSearch(cs);
            return row == null || row.IsNew ? null : row.UDListDefinitionId.ToString(System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The list definition of an id; a negative id names a list table id instead, and a
        /// positive id without a definition is retried as one. Never null: a missing definition
        /// comes back as a new row.
        /// </summary>
        public static UDListDefinitionRow GetUDListDefinition(int udListDefinitionId)
        {
            UDListDefinitionRow udListDefinition = null;
            if (udListDefinitionId < 0)
            {
                if (-udListDefinitionId <= short.MaxValue)
                {
                    var cs = new UDListDefinitionRow.CustomSearch();
                    cs.RestrictionAnd(cs.TableInfo.ListTableId.Equal(-udListDefinitionId));
                    udListDefinition = UDListDefinitionRow.GetFromCustomSearch(cs);
                }
            }
            else
            {
                udListDefinition = UDListDefinitionRow.GetFromIdxUDListDefinitionId(udListDefinitionId);
                if (udListDefinition.IsNew && udListDefinitionId > 0)
                {
                    udListDefinition = GetUDListDefinition(-udListDefinitionId);
                }
            }
            return udListDefinition ?? UDListDefinitionRow.CreateNew();
        }

        /// <summary>
        /// The list definition of a name: its own name, else its list name (see
        /// <see cref="GetTableName"/>, e.g. "webpanel" or "category"); null when none matches.
        /// </summary>
        public static UDListDefinitionRow GetUDListDefinitionFromName(string udListDefinitionName)
        {
            if (string.IsNullOrEmpty(udListDefinitionName))
            {
                return null;
            }
            UDListDefinitionRow row = UDListDefinitionRow.GetFromIdxName(udListDefinitionName);
            if (!row.IsNew)
            {
                return row;
            }
            foreach (UDListDefinitionRow definition in UDListDefinitionRows.GetFromCustomSearch(new UDListDefinitionRows.CustomSearch()))
            {
                if (string.Equals(GetTableName(definition.ListTableId, false), udListDefinitionName, StringComparison.OrdinalIgnoreCase))
                {
                    return definition;
                }
            }
            return null;
        }

        public static TableInfo GetQueryFromListDefinition(int udListDefinitionId, Select cmd)
        {
            int listTableId;
            return GetQueryFromListDefinition(udListDefinitionId, cmd, out listTableId);
        }

        /// <summary>
        /// The table holding the items of a list definition, with <paramref name="cmd"/> narrowed
        /// to that list's rows where tables are shared: associates of type 1, udlist rows of the
        /// definition, e-mail templates (record_type 3) apart from the other document templates.
        /// </summary>
        public static TableInfo GetQueryFromListDefinition(int udListDefinitionId, Select cmd, out int listTableId)
        {
            UDListDefinitionRow udListDefinition = GetUDListDefinition(udListDefinitionId);
            if (udListDefinition.IsNew)
            {
                throw new ArgumentException("Unable to find TableInfo from udlistdefinition id " + udListDefinitionId);
            }
            listTableId = udListDefinition.ListTableId;
            TableInfo tableInfo = QuadaDor.GetCurrent().Dictionary[GetTableName(listTableId, true)].GetTableInfo();

            if (tableInfo.TableName == TablesInfo.GetAssociateTableInfo().TableName)
            {
                cmd.RestrictionAnd(tableInfo.FindField("type").Equal(S.Parameter(1)));
            }
            else if (tableInfo.TableName.ToLowerInvariant() == "udlist")
            {
                cmd.RestrictionAnd(tableInfo.FindField("UDListDefinition_id").Equal(S.Parameter(udListDefinition.UDListDefinitionId)));
            }
            else if (listTableId == ListNameConstants.EmailTemplateId)
            {
                cmd.RestrictionAnd(tableInfo.FindField("record_type").Equal(S.Parameter(ListNameConstants.EmailRecordType)));
            }
            else if (listTableId == ListNameConstants.DocTmplTableId)
            {
                cmd.RestrictionAnd(tableInfo.FindField("record_type").UnEqual(S.Parameter(ListNameConstants.EmailRecordType)));
            }
            return tableInfo;
        }

        /// <summary>
        /// Restricts a heading query to the headings of a list: those of its list table and, for
        /// user-defined lists (udlist), of its definition (kept in ExtraId).
        /// </summary>
        public static void SetHeadingRestrictions(int udListDefinitionId, Select sql, HeadingTableInfo headingInfo)
        {
            UDListDefinitionRow udListDefinition = GetUDListDefinition(udListDefinitionId);
            sql.RestrictionAnd(headingInfo.ListTableId.Equal(S.Parameter(udListDefinition.ListTableId)));
            if (udListDefinition.ListTableId == ListNameConstants.UdListTableId)
            {
                sql.RestrictionAnd(headingInfo.ExtraId.Equal(S.Parameter(udListDefinition.UDListDefinitionId)));
            }
        }

        /// <summary>
        /// A search for the headings of a list (see <see cref="SetHeadingRestrictions"/>), in rank order.
        /// </summary>
        public static HeadingRows.CustomSearch GetHeadingCustomSearch(int udListDefinitionId)
        {
            var search = new HeadingRows.CustomSearch();
            UDListDefinitionRow udListDefinition = GetUDListDefinition(udListDefinitionId);
            search.Restriction = search.TableInfo.ListTableId.Equal(S.Parameter(udListDefinition.ListTableId));
            if (udListDefinition.ListTableId == ListNameConstants.UdListTableId)
            {
                search.RestrictionAnd(search.TableInfo.ExtraId.Equal(S.Parameter(udListDefinition.UDListDefinitionId)));
            }
            search.OrderBy.Add(search.TableInfo.Rank);
            return search;
        }

        /// <summary>
        /// Shows or hides list items for a user group through "&lt;linkName&gt;grouplink".
        /// </summary>
        public static void SetListItemsForUserGroup(int userGroupId, string linkName, int[] listItemIds, bool enable)
        {
            foreach (int listItemId in listItemIds)
            {
                SetLink(linkName, "group", listItemId, userGroupId, enable);
            }
        }

        public static void SetVisibleForUserGroup(int listItemId, string linkName, int userGroupId, bool enable)
        {
            SetLink(linkName, "group", listItemId, userGroupId, enable);
        }

        public static void SetVisibleForUserGroup(int listItemId, string linkName, int[] userGroupIds, bool enable)
        {
            foreach (int userGroupId in userGroupIds)
            {
                SetLink(linkName, "group", listItemId, userGroupId, enable);
            }
        }

        /// <summary>
        /// Adds list items to a heading, or takes them out, through "&lt;linkName&gt;headinglink".
        /// </summary>
        public static void SetListItemsForHeading(int headingId, string linkName, int[] listItemIds, bool enable)
        {
            foreach (int listItemId in listItemIds)
            {
                SetLink(linkName, "heading", listItemId, headingId, enable);
            }
        }

        /// <summary>
        /// Adds the link row "&lt;linkName&gt;_id, &lt;type&gt;_id" to "&lt;linkName&gt;&lt;type&gt;link"
        /// when enabling and it is missing, or deletes it when disabling and it is there.
        /// </summary>
        private static void SetLink(string linkName, string type, int listItemId, int otherId, bool enable)
        {
            TableInfo linkTable = QuadaDor.GetCurrent().Dictionary[linkName + type + "link"].GetTableInfo();
            FieldInfo itemField = linkTable.FindField(linkName + "_id");
            FieldInfo otherField = linkTable.FindField(type + "_id");

            Select cmd = S.NewSelect("SetLink");
            cmd.ReturnFields.Add(linkTable.PrimaryKeyField);
            cmd.RestrictionAnd(itemField.Equal(S.Parameter(listItemId)));
            cmd.RestrictionAnd(otherField.Equal(S.Parameter(otherId)));
            int linkId = 0;
            using (var helper = new QueryExecutionHelper(cmd))
            {
                if (helper.Reader.Read())
                {
                    linkId = helper.Reader.GetInt32(linkTable.PrimaryKeyField);
                }
            }

            if (enable && linkId == 0)
            {
                Insert insert = S.NewInsert("SetLink");
                insert.FieldValuePairs.Add(linkTable.PrimaryKeyField, S.Parameter(Sequence.GetNext(linkTable)));
                insert.FieldValuePairs.Add(itemField, S.Parameter(listItemId));
                insert.FieldValuePairs.Add(otherField, S.Parameter(otherId));
                QueryExectionExtensions.ExecuteNonQuery(insert);
            }
            else if (!enable && linkId != 0)
            {
                QueryExectionExtensions.ExecuteNonQuery(S.NewDelete(linkTable.PrimaryKeyField, linkId));
            }
        }

        /// <summary>
        /// The rank a new item of the table gets: one above the highest rank in use, 1 for an empty table.
        /// </summary>
        public static int GetNextRank(string tableName)
        {
            TableInfo tableInfo = QuadaDor.GetCurrent().Dictionary[tableName].GetTableInfo();
            FieldInfo rankField = tableInfo.FindField("rank");
            Select cmd = S.NewSelect("GetNextRank");
            cmd.ReturnFields.Add(rankField);
            int max = 0;
            using (var helper = new QueryExecutionHelper(cmd))
            {
                while (helper.Reader.Read())
                {
                    max = Math.Max(max, helper.Reader.GetInt32(rankField));
                }
            }
            return max + 1;
        }

        /// <summary>
        /// Renumbers the ranks of all items of the table 1..n in their current rank order.
        /// </summary>
        public static void RefreshListRank(string tableName)
        {
            TableInfo tableInfo = QuadaDor.GetCurrent().Dictionary[tableName].GetTableInfo();
            Select cmd = S.NewSelect("RefreshListRank");
            UpdateRankOnListItems(tableInfo, LoadAllListItems(cmd, tableInfo));
        }

        public static Task RefreshListRankAsync(string tableName, CancellationToken cancellationToken)
        {
            cancellationToken.ThrowIfCancellationRequested();
            RefreshListRank(tableName);
            return Task.CompletedTask;
        }

        /// <summary>
        /// Reads id, name and rank of the table's items through <paramref name="cmd"/> (which may
        /// already hold restrictions), in rank order.
        /// </summary>
        public static List<ItemRow> LoadAllListItems(Select cmd, TableInfo tableInfo)
        {
            FieldInfo nameField = tableInfo.FindField("name");
            FieldInfo rankField = tableInfo.FindField("rank");
            cmd.ReturnFields.Add(tableInfo.PrimaryKeyField);
            cmd.ReturnFields.Add(nameField);
            cmd.ReturnFields.Add(rankField);
            cmd.OrderBy.Add(rankField);

            var items = new List<ItemRow>();
            using (var helper = new QueryExecutionHelper(cmd))
            {
                while (helper.Reader.Read())
                {
                    items.Add(new ItemRow
                    {
                        Id = helper.Reader.GetInt32(tableInfo.PrimaryKeyField),
                        Name = helper.Reader.GetString(nameField),
                        Rank = helper.Reader.GetInt32(rankField),
                    });
                }
            }
            return items;
        }

        /// <summary>
        /// Gives the items ranks 1..n in list order, writing only the rows whose rank changes.
        /// </summary>
        public static void UpdateRankOnListItems(TableInfo tableInfo, List<ItemRow> items)
        {
            FieldInfo rankField = tableInfo.FindField("rank");
            for (int i = 0; i < items.Count; i++)
            {
                int rank = i + 1;
                if (items[i].Rank == rank)
                {
                    continue;
                }
                var update = S.NewUpdate("UpdateRankOnListItems");
                update.SetPrimaryKey(tableInfo.PrimaryKeyField);
                update.SetPrimaryKeyValue(S.Parameter(items[i].Id));
                update.FieldValuePairs.Add(rankField, S.Parameter((short)rank));
                QueryExectionExtensions.ExecuteNonQuery(update);
                items[i].Rank = rank;
            }
        }
    }
}
