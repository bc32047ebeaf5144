/*
 * Inserts new product rows for every key flagged true in the inserted-map, taking field values
 * from the matching entry in the product lookup. SaveInsertedProducts counts the flagged products
 * and hands that count and GetProductRows to ImportTableHelper.ImportRows. GetProductRows gives
 * each product a consecutive primary key from startId and supplies a fallback ERP key and missing
 * audit fields. It records the assigned ids, which SaveInsertedProducts then returns. The caller's
 * product dictionaries are changed in place.
 */
using ZenreTix.Data.SQL;
using ZenreTix.Data;
using System;
using System.Collections.Generic;
using System.Linq;
using ZenreTix.Data.Dictionary;

namespace ZenreTix.CRM.Import
{
    class InsertNewProductsHelper : InsertOrUpdateProductsHelper
    {
        /// <summary>
        /// SaveInsertedProducts clears this list and returns the list itself, not a copy, so the
        /// next save also empties the result a caller is holding.
        /// </summary>
        readonly List<int> _insertedProductIds = new List<int>();
        readonly Dictionary<string, Dictionary<string, object>> _productLookup;
        readonly Dictionary<string, bool> _productInserted;

        public InsertNewProductsHelper(Dictionary<string, Dictionary<string, object>> productLookup, Dictionary<string, bool> productInserted, bool usesTravelTransactionLog) : base(usesTravelTransactionLog)
        {
            _productInserted = productInserted;
            _productLookup = productLookup;
        }

        public IEnumerable<int> SaveInsertedProducts()
        {
            _insertedProductIds.Clear();
            // This count must equal the number of rows GetProductRows yields, because both use the
            // same true flags.
            var numberInsertingProducts = _productInserted.Count(kvp => kvp.Value);
              
            ImportTableHelper.ImportRows(_productTableInfo, GetProductRows, numberInsertingProducts, _usesTravelTransactionLog);

            return _insertedProductIds;
        }

        private IEnumerable<object[]> GetProductRows(int startId, SoTable table)
        {
            var row = new object[table.Fields.Count()];

            // Every key in the inserted-map must also exist in the product lookup, or the indexer
            // throws KeyNotFoundException.
            foreach (var id in _productInserted.Keys)
            {

                if (!_productInserted[id])
                {
                    continue;
                }

                var product = _productLookup[id];
                // The assigned key is written into the caller's dictionary, so after the save the
                // lookup holds the new product ids.
                product[_productTableInfo.PrimaryKeyField.Name] = startId;

                // Convert.ToString turns a null value into an empty string, so null, empty or
                // absent ERP keys all get the fallback. For example, startId 500 gives "SUO_500".
                if (!product.ContainsKey(_productTableInfo.ERPProductKey.Name)
                    || Convert.ToString(product[_productTableInfo.ERPProductKey.Name]).IsNullOrEmpty())
                {
                    product[_productTableInfo.ERPProductKey.Name] = $"SUO_{startId}";
                }


                DateTime now = DateTime.UtcNow;
                var recent = new DateTime(now.Ticks / TimeSpan.TicksPerSecond * TimeSpan.TicksPerSecond);
                // Only absent audit fields are filled, and values already in the dictionary are
                // kept. Timestamps are UTC, truncated to whole seconds.
                if (!product.ContainsKey(_productTableInfo.Registered.Name))
                {
                    product[_productTableInfo.Registered.Name] = recent;
                }
                if (!product.ContainsKey(_productTableInfo.RegisteredAssociateId.Name))
                {
                    product[_productTableInfo.RegisteredAssociateId.Name] = SoContext.CurrentIdentity.AssociateId;
                }
                if (!product.ContainsKey(_productTableInfo.Updated.Name))
                {
                    product[_productTableInfo.Updated.Name] = recent;
                }
                if (!product.ContainsKey(_productTableInfo.UpdatedAssociateId.Name))
                {
                    product[_productTableInfo.UpdatedAssociateId.Name] = 0;
                }
                if (!product.ContainsKey(_productTableInfo.UpdatedCount.Name))
                {
                    product[_productTableInfo.UpdatedCount.Name] = 0;
                }

                if(!_insertedProductIds.Contains(startId))
                    _insertedProductIds.Add(startId);

                startId++;

                // One array is refilled for every product, so each yielded row is valid only until
                // the next row is requested.
                ReadFieldValues(table, product, row);

                yield return row;

            }
        }

        /// <summary>
        /// For each dictionary in entity[relatedName], which must be a Dictionary&lt;string,
        /// object&gt; array, this copies the entity's primary key into the foreign key when
        /// entityTable is given. It sets typeField when typeNum is zero or more, and fills absent
        /// audit fields. The audit field names are taken from the product table info. The optional
        /// callback then runs on each related item. The method does nothing if relatedName is
        /// absent.
        /// </summary>
        private void ResolveEntityIdOnRelatedTable(Dictionary<string, object> entity, TableInfo entityTable, string relatedName, FieldInfo foreignKey, string typeField = null, int typeNum = -1, Action<Dictionary<string, object>> relatedItemCallback = null)
        {
            if (!entity.ContainsKey(relatedName))
            {
                return;
            }

            foreach (var related in (Dictionary<string, object>[])entity[relatedName])
            {
                if (entityTable != null)
                {
                    // The entity must already hold its primary key, for example one assigned by
                    // GetProductRows, or this lookup throws.
                    related[foreignKey.Name] = entity[entityTable.PrimaryKeyField.Name];
                }
                // The default of -1 means no type is written. A type number of 0 is still applied.
                if (typeField != null && typeNum > -1)
                {
                    related[typeField] = typeNum;
                }

                var now = DateTime.UtcNow;
                var recent = new DateTime(now.Ticks / TimeSpan.TicksPerSecond * TimeSpan.TicksPerSecond);
                if (!related.ContainsKey(_productTableInfo.Registered.Name))
                {
                    related[_productTableInfo.Registered.Name] = recent;
                }
                if (!related.ContainsKey(_productTableInfo.RegisteredAssociateId.Name))
                {
                    related[_productTableInfo.RegisteredAssociateId.Name] = SoContext.CurrentIdentity.AssociateId;
                }
                if (!related.ContainsKey(_productTableInfo.Updated.Name))
                {
                    related[_productTableInfo.Updated.Name] = recent;
                }
                if (!related.ContainsKey(_productTableInfo.UpdatedAssociateId.Name))
                {
                    related[_productTableInfo.UpdatedAssociateId.Name] = 0;
                }
                if (!related.ContainsKey(_productTableInfo.UpdatedCount.Name))
                {
                    related[_productTableInfo.UpdatedCount.Name] = 0;
                }

                relatedItemCallback?.Invoke(related);
            }
        }
    }
}
