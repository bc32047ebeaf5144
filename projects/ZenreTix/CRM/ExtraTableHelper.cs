/*
 * Finds the database dictionary's CSExtraTable tables and turns one row of such a table into a
 * field-to-value dictionary. Values come either from a row object already in memory, through
 * WebhookSoftTriggerPlugin.AddField, or from a new select on the table's primary key. Both paths
 * skip every field whose data type is in _disallowedReturnTypes, so image, stream and XML fields
 * never appear in the result.
 */
namespace ZenreTix.CRM
{
    using System.Linq;
    using Data;
    using ZenreTix.Data;
    using ZenreTix.CRM.Rows;
    using ZenreTix.CRM.Webhooks;
    using System.Collections.Generic;

    public static class ExtraTableHelper
    {
        /// <summary>
        /// Return a list of tables that are of a kind "CSExtraTable"
        /// </summary>
        /// <returns>List of the tables</returns>
        public static List<ZenreTix.Data.Dictionary.SoTable> GetExtraTables()
        {
            return ZenreTix.Data.QuadaDor.GetCurrent().Dictionary.Tables
                .Where(table => table.Kind == ZenreTix.Data.Dictionary.SoTable.TableKind.CSExtraTable)
                .ToList<ZenreTix.Data.Dictionary.SoTable>();
        }

        /// <summary>
        /// Checked by both row readers before a field's value is added to the result.
        /// </summary>
        public static readonly IReadOnlyList<ZenreTix.Data.FieldDataType> _disallowedReturnTypes = new List<ZenreTix.Data.FieldDataType>()
        {
            FieldDataType.Image,
            FieldDataType.ImageTiny,
            FieldDataType.Stream,
            FieldDataType.XML
        };

        private static Dictionary<string, object> GetExtraTableRowValues(string tableName, int primaryKey)
        {
            var tableInfo = TablesInfo.GetTableInfo(tableName);
            // An unknown table name gives an empty dictionary, not an exception.
            if (tableInfo == null)
                return new Dictionary<string, object>();

            var selectRowData = S.NewSelect();
            selectRowData.ReturnFields.Add(tableInfo);
            // Selects every field of the table, restricted to the one row whose primary key
            // matches.
            selectRowData.Restriction = tableInfo.PrimaryKeyField.Equal(primaryKey);

            using (var qe = new ZenreTix.Data.QueryExecutionHelper(selectRowData))
            {
                // Only the first row read is used; if no row matches the key, the method falls
                // through to an empty dictionary.
                if (qe.Reader.Read())
                {
                    // Keys here are the field Name, while GetExtraTableFieldsFromTableRowBase
                    // passes DbName to AddField, so the two paths may key the same field
                    // differently.
                    return new Dictionary<string, object>(
                            tableInfo.All
                            .Where(f => !_disallowedReturnTypes.Contains(f.DataType))
                            .ToDictionary(f => f.Name, f => qe.Reader[f])
                    );
                }
            }

            return new Dictionary<string, object>();
        }

        public static Dictionary<string, object> GetExtraTableFieldsFromTableRowBase(TableRowBase trb)
        {
            var rowValues = new Dictionary<string, object>();
            foreach (var field in trb.TableInfo.All)
            {
                if (_disallowedReturnTypes.Contains(field.DataType))
                {
                    // binary data cannot be serialized into json
                    continue;
                }

                WebhookSoftTriggerPlugin.AddField(rowValues, field.DbName, trb);
            }

            return rowValues;
        }

        public static Dictionary<string, object> GetExtraTableFieldsFromDatabase(string tableName, int rowId)
        {
            // Copies the reader result into a new dictionary with the same keys and values.
            return GetExtraTableRowValues(tableName, rowId)
                .ToDictionary(x => x.Key, x => x.Value);
        }
    }
}
