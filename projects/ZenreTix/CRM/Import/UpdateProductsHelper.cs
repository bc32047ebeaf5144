/*
 * Writes imported product changes back to the database as batched commands built from dictionaries
 * that map field name to value. SaveUpdatedProducts picks the products in the lookup whose primary
 * key appears in the updated-ID list and issues one update per product covering only the updated
 * fields. The other methods batch deletes by primary key, batch per-table row updates, and run
 * bulk inserts through ImportTableHelper, assigning new primary keys as rows are streamed. The
 * product table description and the transaction-log flag come from the base class.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Import
{
    internal class UpdateProductsHelper : InsertOrUpdateProductsHelper
    {
        /// <summary>
        /// Keyed by string product ID; a null value is skipped when saving.
        /// </summary>
        private readonly Dictionary<string, Dictionary<string, object>> _productLookup;

        private readonly List<int> _updatedProductIds;

        private readonly HashSet<FieldInfo> _updatedProductFields;

        /// <summary>
        /// Set by InsertRows just before the import, so that the GetRowsToInsert callback, which
        /// receives only a start ID and a table, knows which rows to stream.
        /// </summary>
        private List<Dictionary<string, object>> _rowsToInsertFrom;

        private readonly Dictionary<TableInfo, List<int>> _rowsToBeRemoved;

        private readonly Dictionary<TableInfo, List<Dictionary<string, object>>> _rowsToBeUpdated;


        public UpdateProductsHelper(Dictionary<string, Dictionary<string, object>> productLookup
            , List<int> updatedProductIds
            , HashSet<FieldInfo> updatedProductFields
            , Dictionary<TableInfo, List<int>> rowsToBeRemoved
            , Dictionary<TableInfo, List<Dictionary<string, object>>> rowsToBeUpdated
            , bool usesTravelTransactionLog)
            : base(usesTravelTransactionLog)
        {
            _updatedProductIds = updatedProductIds;
            _productLookup = productLookup;
            _rowsToBeRemoved = rowsToBeRemoved;
            _updatedProductFields = updatedProductFields;
            _rowsToBeUpdated = rowsToBeUpdated;
        }


        public void SaveUpdatedProducts()
        {
            BatchSave bs = new BatchSave();

            foreach (string productId in _productLookup.Keys)
            {
                Dictionary<string, object> product = _productLookup[productId];

                if (product != null)
                {
                    int productIdAsInt = _updatedProductIds.Count(cpi => cpi == Convert.ToInt32(product[_productTableInfo.PrimaryKeyField.Name]));
                }
            }

            // Maps each updated field onto the product table's field of the same name; Single
            // throws if the table has no such field or more than one.
            List<FieldInfo> updatedFields = _updatedProductFields.Select(fi => _productTableInfo.All.Single(fi2 => fi2.Name == fi.Name)).ToList();

            foreach (string productId in _productLookup.Keys)
            {
                Dictionary<string, object> product = _productLookup[productId];

                // A product is written only if its primary key, converted to int, is in the
                // updated-ID list and at least one field is marked as updated.
                if (product != null && _updatedProductIds.Contains(Convert.ToInt32(product[_productTableInfo.PrimaryKeyField.Name])) && updatedFields.Any())
                {
                    bs.Add(CreateUpdateCommand(updatedFields, _productTableInfo, product));
                }
            }

            bs.ExecuteNonQuery();
        }

        private void InsertRows(List<Dictionary<string, object>> rowsToImport, TableInfo tableInfo)
        {
            _rowsToInsertFrom = rowsToImport;

            ImportTableHelper.ImportRows(tableInfo, GetRowsToInsert, _rowsToInsertFrom.Count, _usesTravelTransactionLog);
        }

        private IEnumerable<object[]> GetRowsToInsert(int startId, SoTable table)
        {
            object[] row = new object[table.Fields.Count()];

            // Single requires the table to have exactly one primary-key field.
            string relatedTablePrimaryKeyName = table.Fields.Single(f => f.IsPrimaryKey).Name;

            foreach (Dictionary<string, object> product in _rowsToInsertFrom)
            {
                // Writes the new key into the caller's dictionary as well; with startId 500 and
                // three rows, they get 500, 501 and 502.
                product[relatedTablePrimaryKeyName] = startId++;
                ReadFieldValues(table, product, row);
                yield return row;
            }
        }

        private void RemoveRows()
        {
            BatchSave bs = new BatchSave();

            foreach (TableInfo tableInfo in _rowsToBeRemoved.Keys)
            {
                foreach (int rowId in _rowsToBeRemoved[tableInfo])
                {
                    // Each ID gets its own delete command, matched on the table's primary key.
                    Delete command = S.NewDelete("DeleteRows");
                    command.SetPrimaryKey(tableInfo.PrimaryKeyField);
                    command.SetPrimaryKeyValue(S.Parameter(rowId));

                    bs.Add(command);
                }
            }

            bs.ExecuteNonQuery();
        }

        private void UpdateRows()
        {
            BatchSave bs = new BatchSave();

            foreach (TableInfo tableInfo in _rowsToBeUpdated.Keys)
            {
                foreach (Dictionary<string, object> entity in _rowsToBeUpdated[tableInfo])
                {
                    // Offers every non-key field of the table, but CreateUpdateCommand sets only
                    // those present in the dictionary.
                    bs.Add(CreateUpdateCommand(tableInfo.All.Where(f => !f.IsPrimaryKey), tableInfo, entity));
                }
            }

            bs.ExecuteNonQuery();
        }

        private Update CreateUpdateCommand(IEnumerable<FieldInfo> fields, TableInfo tableInfo, Dictionary<string, object> entity)
        {
            Update updateCommand = S.NewUpdate();

            updateCommand.SetPrimaryKey(tableInfo.PrimaryKeyField);
            // The row is matched by the primary-key value read from the dictionary, which must
            // contain that key or the indexer throws.
            updateCommand.SetPrimaryKeyValue(S.Parameter(entity[tableInfo.PrimaryKeyField.Name]));

            foreach (FieldInfo field in fields)
            {
                // Fields missing from the dictionary are left out of the update, so their stored
                // values stay unchanged, while a key that is present with a null value writes
                // null.
                if (entity.ContainsKey(field.Name))
                {
                    object value = entity[field.Name];

                    // Since methods such as LoadJson may change the size of the columns, we need to ensure that the data.Length is less than field.Size to avoid breaking changes
                    if (field.DataType == FieldDataType.VarString && value != null && ((string)value).Length > field.Size)
                    {
                        value = ((string)value).Substring(0, field.Size - 1);
                    }

                    updateCommand.FieldValuePairs.Add(field, S.Parameter(value));
                }
            }
            return updateCommand;
        }

    }

}
