/*
 * Builds dropdown lists over extra tables: SupportedLists runs a query and yields one list entry
 * per extra table, and Construct fills RootItems with the rows of one named table, each labelled
 * by a display field taken from extra-table metadata. With no search value every row is returned
 * in primary-key order. With one, OR-combined restrictions match integer fields by equality, short
 * string fields by prefix and date-typed display fields by a year or day range. The async
 * interface members only run the synchronous code and hand back the same lists, so Construct must
 * run before RootItems is read, and each call appends to RootItems without clearing it.
 */
using System.Threading.Tasks;
using System.Threading;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Lists;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZenreTix.CRM.Lists
{
    [DynamicMDOProviderPlugin("ExtraTableLists")]
    public class ExtraTableDropdownProvider : IDynamicMDOProvider
    {
        public List<ISoListItem> HistoryItems { get; } = new List<ISoListItem>();
        public List<ISoListItem> RootItems { get; } = new List<ISoListItem>();
        public List<ISoListHeading> HeadingItems { get; } = new List<ISoListHeading>();

        /// <summary>
        /// Each read of this property runs a fresh query and yields one HistoryInfo per
        /// extra-tables row, typed "extra_table" and carrying the table's id.
        /// </summary>
        public HistoryInfo[] SupportedLists
        {
            get
            {
                var listInfoObjects = new List<HistoryInfo>();
                var extraTablesSql = S.NewSelect<ExtraTablesTableInfo>();
                extraTablesSql.ReturnFields.Add(extraTablesSql.Table.ExtraTablesId, extraTablesSql.Table.ExtraTableName);
                using (var extraTablesHelper = new QueryExecutionHelper(extraTablesSql))
                {
                    while (extraTablesHelper.Reader.Read())
                    {
                        var extraTableId = extraTablesHelper.Reader.GetInt32(extraTablesSql.Table.ExtraTablesId);
                        var extraTableName = extraTablesHelper.Reader.GetString(extraTablesSql.Table.ExtraTableName);
                        listInfoObjects.Add(new HistoryInfo(extraTableName, "extra_table", extraTableId));
                    }
                }
                return listInfoObjects.ToArray();
            }
        }

        public HistoryInfo HistoryInfo
        {
            // Always null, so callers get no single history entry from this provider.
            get { return null; }
        }

        public void Construct(string listName, string additionalInfo, int[] historyIDs, bool onlyReadHistory, string searchValue, bool forceFlatList)
        {
            // listName is used directly as the table name; it must resolve through TablesInfo or
            // an ArgumentException is thrown.
            var tableName = listName;

            var extraTable = TablesInfo.GetTableInfo(tableName);
            if (extraTable == null)
                throw new ArgumentException($"Table '{tableName}' is not a known extra table.");

            // The name comes from extra-table metadata rather than from the table schema, so a
            // mismatch between the two ends in the ArgumentException below.
            var displayFieldName = this.GetDisplayFieldName(tableName);

            var primaryKeyField = extraTable.PrimaryKeyField;
            var displayField = extraTable.FindField(displayFieldName)
                   ?? throw new ArgumentException($"Field '{displayFieldName}' is not known on extra table '{tableName}'.");

            var selectCommand = S.NewSelect();
            selectCommand.ReturnFields.Add(primaryKeyField, displayField);

            if (searchValue.IsNullOrEmpty())
            {
                selectCommand.OrderBy.Add(extraTable.PrimaryKeyField);
            }
            else
            {
                var searchFields = this.GetSearchFields(extraTable);

                // All restrictions are OR-combined, so a row matching any one is returned. For
                // "42", each Int32 search field gets field = 42 and each string field gets LIKE
                // '42%'; for "abc" only the string branch applies.
                if (int.TryParse(searchValue, out var analyzedInteger))
                    foreach (var searchField in searchFields)
                        if (searchField.DataType == FieldDataType.Int32)
                            selectCommand.RestrictionOr(searchField.Equal(S.Parameter(analyzedInteger)));

                foreach (var searchField in searchFields)
                    if (searchField.DataType == FieldDataType.AnsiStringMax255)
                        selectCommand.RestrictionOr((searchField as StringFieldInfo).Like(S.Parameter(searchValue + "%")));

                // Adds a BETWEEN range only when the display field is date or time typed; for
                // other types the helper returns null and nothing is added.
                var displayFieldSearchRestriction = CoerceSearchValueToDisplayFieldType(searchValue, displayField);
                if (displayFieldSearchRestriction != null)
                    selectCommand.RestrictionOr(displayFieldSearchRestriction);

                // ORDER BY all the search fields so the results list is nice and deterministic.
                foreach (var searchField in searchFields.Where(f => f.Name != "dbi_key"))
                    selectCommand.OrderBy.Add(searchField);
            }

            using (var reader = new QueryExecutionHelper(selectCommand))
            {
                // Rank follows the reader's order, starting at 1.
                short rank = 1;
                while (reader.Reader.Read())
                {
                    int pk = reader.Reader.GetInt32(primaryKeyField);
                    var fieldValue = reader.Reader.GetValue(displayField);

                    var item = new SoListItem(pk, fieldValue.ToString(), "", "")
                    {
                        Type = tableName,
                        Rank = rank++
                    };

                    // The plain ToString label is replaced by a locale-formatted date when the
                    // value is a DateTime.
                    if (fieldValue is DateTime)
                    {
                        DateTime analyzedDate = (DateTime)fieldValue;
                        item.Name = Globalization.CultureDataFormatter.LocalFormatDate(analyzedDate);
                    }

                    this.RootItems.Add(item);
                }
            }
        }

        /// <summary>
        /// Returns a BETWEEN restriction for date and time field types, or null for any other type
        /// or an unparseable value. For example, "2021" gives 2021-01-01 to 2022-01-01, and a
        /// parsed date gives that day to the next.
        /// </summary>
        private Restriction CoerceSearchValueToDisplayFieldType(string searchValue, FieldInfo field)
        {
            if (field.DataType == FieldDataType.UtcDateTime || field.DataType == FieldDataType.DateTime
                || field.DataType == FieldDataType.Date || field.DataType == FieldDataType.Time
                || field.DataType == FieldDataType.TimeSpan)
            {
                // Trying to make date search better. Even date searching for the year will work this way.
                var startDate = DateTime.MinValue;
                var endDate = DateTime.MaxValue;

                // The upper bound keeps analyzedYear + 1 within DateTime's last year of 9999. Any
                // number in range, even "15", is treated as a year rather than as a date.
                if (int.TryParse(searchValue, out var analyzedYear) && analyzedYear >= 1 && analyzedYear < 9999)
                {
                    startDate = new DateTime(analyzedYear, 1, 1);
                    endDate = new DateTime(analyzedYear + 1, 1, 1);
                }
                else
                {
                    try
                    {
                        startDate = Globalization.CultureDataFormatter.ParseEncodedDate(searchValue);
                        endDate = startDate.AddDays(1);
                    }
                    catch
                    {
                        return null;
                    }
                }

                return field.Between(S.Parameter(startDate), S.Parameter(endDate));
            }

            return null;
        }

        /// <summary>
        /// Runs two queries. The first finds the table's id and its configured display-field id by
        /// name. The second fetches a field name: by that display-field id when it is above 0,
        /// otherwise any field belonging to the table, with no ORDER BY choosing which. If the
        /// table row is missing, the second query filters on table id 0. If no field row matches,
        /// the method returns "".
        /// </summary>
        private string GetDisplayFieldName(string tableName)
        {
            var extraTables = TablesInfo.GetExtraTablesTableInfo();
            var extraFields = TablesInfo.GetExtraFieldsTableInfo();

            var extraTableId = 0;
            var extraFieldsId = 0;

            var select = S.NewSelect();
            select.RestrictionAnd(extraTables.ExtraTableName.Equal(tableName));
            select.ReturnFields.Add(extraTables.ExtraTablesId, extraTables.DisplayField);
            using (var queryHelper1 = new QueryExecutionHelper(select))
            {
                if (queryHelper1.Reader.Read())
                {
                    extraTableId = queryHelper1.Reader.GetInt32(extraTables.ExtraTablesId);
                    extraFieldsId = queryHelper1.Reader.GetInt32(extraTables.DisplayField);
                }
            }

            var select2 = S.NewSelect();
            if (extraFieldsId > 0)
                select2.RestrictionAnd(extraFields.ExtraFieldsId.Equal(extraFieldsId));
            else
                select2.RestrictionAnd(extraFields.ExtraTable.Equal(extraTableId));
            select2.ReturnFields.Add(extraFields.FieldName);
            using (var queryHelper2 = new QueryExecutionHelper(select2))
            {
                if (queryHelper2.Reader.Read())
                {
                    return queryHelper2.Reader.GetString(extraFields.FieldName);
                }
            }

            return "";
        }

        /// <summary>
        /// Keeps only Int32 and AnsiStringMax255 fields, in the order extraTable.All yields them.
        /// </summary>
        private List<FieldInfo> GetSearchFields(TableInfo extraTable)
        {
            var searchFields = new List<FieldInfo>();
            foreach (FieldInfo field in extraTable.All)
            {
                // Extra fields whose 'displayInEjournal' flag is false aren't displayed in the journal,
                // so they also aren't interesting to search.
                if (field.Definition.IsEjournalExtraField)
                {
                    if (field.DataType == FieldDataType.Int32)
                    {
                        searchFields.Add(field);
                    }

                    if (field.DataType == FieldDataType.AnsiStringMax255)
                    {
                        searchFields.Add(field);
                    }
                }
            }

            return searchFields;
        }

        #region ISoListProvider async members, run by the synchronous ones above

        /// <summary>
        /// Runs Construct synchronously on the caller's thread without consulting the token, and
        /// returns an already completed task.
        /// </summary>
        Task ISoListProvider.ConstructAsync(string listName, string additionalInfo, int[] historyIDs, bool onlyReadHistory, string searchValue, bool forceFlatList, CancellationToken cancellationToken)
        {
            Construct(listName, additionalInfo, historyIDs, onlyReadHistory, searchValue, forceFlatList);
            return Task.CompletedTask;
        }

        /// <summary>
        /// Hands back the provider's own list instance rather than a copy, so clearing or changing
        /// it affects later calls.
        /// </summary>
        Task<List<ISoListItem>> ISoList.GetHistoryItemsAsync(CancellationToken cancellationToken) => Task.FromResult(HistoryItems);

        void ISoList.ClearHistoryItems() => HistoryItems.Clear();

        Task<List<ISoListItem>> ISoList.GetRootItemsAsync(CancellationToken cancellationToken) => Task.FromResult(RootItems);

        Task<List<ISoListHeading>> ISoList.GetHeadingItemsAsync(CancellationToken cancellationToken) => Task.FromResult(HeadingItems);

        #endregion
    }
}
