/*
 * Loads extra table definitions first and then extra field definitions. Tables are indexed by id
 * and name; fields are indexed by id and by parent table then field name. Each field's parent
 * table is derived from its domain and extra table id through the id-to-name map built in the
 * first pass, so tables must load before fields. The display-field helpers map a table's
 * DisplayField id to a field name.
 */
using System;
using System.Collections.Generic;
using ZenreTix.CD.DSL.Models;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.Cache;
using ZenreTix.Data.SQL;
using System.Linq;
using System.Threading.Tasks;
using System.Threading;
using Zomp.SyncMethodGenerator;


namespace ZenreTix.CRM.Cache
{
    [CacheV2(0)]
    public partial class ExtraFieldsCache : ZenreTix.Data.Cache.CacheBaseV2
    {
        /// <summary>
        /// The current instance, from the cache manager.
        /// </summary>
        public static ExtraFieldsCache GetCurrent()
        {
            return ZenreTix.Factory.ClassFactory.CreateRequired<ZenreTix.Data.Cache.ICacheManager>().GetOrCreate<ExtraFieldsCache>();
        }

        protected internal override IEnumerable<string> TableNames => new[] {"extra_fields", "extra_tables" };
        IReadOnlyDictionary<int, ExtraFieldsRecordData> _extraFieldsById;
		/// <summary>
		/// The outer and inner maps both compare names ignoring case.
		/// </summary>
		IReadOnlyDictionary<string,IReadOnlyDictionary<string,ExtraFieldsRecordData>> _extraFieldsByTableAndFieldName;
        IReadOnlyDictionary<int, ExtraTablesRecordData> _extraTablesById;
        /// <summary>
        /// This map uses the default comparer, so table-name lookups here are case-sensitive.
        /// </summary>
        IReadOnlyDictionary<string, ExtraTablesRecordData> _extraTablesByName;

        public IEnumerable<ExtraFieldsRecordData> ExtraFields => _extraFieldsById.Values;

		public ExtraFieldsRecordData GetExtraFieldsDefinition(int id)
		{
            if (!_extraFieldsById.TryGetValue(id, out var rd))
                return null;
            return rd;
		}

        public ExtraFieldsRecordData GetExtraFieldsDefinition(string tableName, string fieldName)
        {
            // The null check avoids the exception a null dictionary key would raise.
            if (tableName == null || fieldName == null)
                return null;

            if (!_extraFieldsByTableAndFieldName.TryGetValue(tableName, out var dict))
                return null;

            if (!dict.TryGetValue(fieldName, out var rd))
                return null;

            return rd;
        }

        public ExtraTablesRecordData GetExtraTablesDefinition(int tableID)
        {
            if (!_extraTablesById.TryGetValue(tableID, out var rd))
                return null;
            return rd;
		}

        public ExtraTablesRecordData GetExtraTablesDefinition(string tableName)
        {
            if (tableName == null)
                return null;
            if (!_extraTablesByName.TryGetValue(tableName, out var rd))
                return null;
            return rd;
        }

        public IEnumerable<ExtraTablesRecordData> GetAllExtraTables()
        {
            return _extraTablesById.Values;
        }

        public string GetDisplayField(int tableId)
        {
            if(_extraTablesById.TryGetValue(tableId, out var extraTable))
            {
                return GetDisplayFieldName(extraTable);
            }

            return null;
        }

        public string GetDisplayField(string tableName)
        {
            if (_extraTablesByName.TryGetValue(tableName, out var extraTable))
            {
                return GetDisplayFieldName(extraTable);
            }

            return null;
        }

        private string GetDisplayFieldName(ExtraTablesRecordData table)
        {
            var displayField = GetExtraFieldsDefinition(table.DisplayField);
            // The method falls back to "id" when DisplayField matches no loaded field, or when
            // that field is flagged IsId. For example, a DisplayField of 0 with no field 0 gives
            // "id".
            if (displayField == null || ((ExtraFieldFlags)displayField.Flags).HasFlag(ExtraFieldFlags.IsId))
            {
                return "id";
            }
            
            return displayField.FieldName;
        }

        [CreateSyncVersion(OmitNullableDirective = true)]
        protected override async Task OnLoadAsync(CancellationToken cancellationToken)
        {
            var byIdToBuild = new Dictionary<int, ExtraFieldsRecordData>();
            var byNameToBuild = new Dictionary<string, Dictionary<string, ExtraFieldsRecordData>>(StringComparer.OrdinalIgnoreCase);
            var extraTablesById = new Dictionary<int, ExtraTablesRecordData>();
            var extraTablesByName = new Dictionary<string, ExtraTablesRecordData>();
            var extraTablesIdToName = new Dictionary<int, string>();

            // Tables are read by descending id, and later assignments win, so among duplicate
            // names the lowest id ends up in the name map. For example, ids 7 and 3 both named
            // "Orders" leave id 3.
            await foreach (var extraTable in S.NewSelect<ExtraTablesTableInfo>().SetOrderBy(t => new OrderBy(t.ExtraTablesId, OrderBySortType.Desc)).FromSelectAsync(cancellationToken))
            {
                extraTablesById[extraTable.ExtraTablesId] = extraTable;
                extraTablesByName[extraTable.ExtraTableName] = extraTable;
                extraTablesIdToName[extraTable.ExtraTablesId] = extraTable.ExtraTableName;
            }

            // Fields are read by ascending id, so for a repeated field name within one parent
            // table the highest id is kept.
            await foreach (var ef in S.NewSelect<ExtraFieldsTableInfo>().SetOrderBy(t => t.ExtraFieldsId).FromSelectAsync(cancellationToken))
            {
                // This relies on extraTablesIdToName already holding every table from the first
                // loop.
                var parentTable = CommandFromEjExtraBuilder.ParentTableFromDomain((int) ef.Domain, ef.ExtraTable, extraTablesIdToName);

                // The inner dictionary is created when the first field of a parent table is seen.
                if (!byNameToBuild.TryGetValue(parentTable, out var byFieldName))
                    byNameToBuild.Add(parentTable, byFieldName = new Dictionary<string, ExtraFieldsRecordData>(StringComparer.OrdinalIgnoreCase));

                byFieldName[ef.FieldName] = ef;
                byIdToBuild[ef.ExtraFieldsId] = ef;
            }

            _extraFieldsById = byIdToBuild;
            // The outer map is rebuilt with a case-insensitive comparer, and each inner dictionary
            // is exposed as read-only.
            _extraFieldsByTableAndFieldName = byNameToBuild.ToDictionary(f => f.Key, f => (IReadOnlyDictionary<string, ExtraFieldsRecordData>) f.Value, StringComparer.OrdinalIgnoreCase);
            _extraTablesById = extraTablesById;
            _extraTablesByName = extraTablesByName;
        }
    }
}
