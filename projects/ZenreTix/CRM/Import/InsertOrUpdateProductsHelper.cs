/*
 * Serves as the shared base for product import helpers. It holds the product table metadata,
 * default business, category and country ids read from preferences, and the travel transaction log
 * flag passed on to imports. ReadFieldValues maps a name-to-value dictionary onto a positional row
 * in table field order. It cuts over-long text and fills absent fields with 0, an empty string or
 * null by field type. GetRelatedTableRows and both subclasses build every row they yield through
 * ReadFieldValues.
 */
using ZenreTix.CD.DSL.V1.StepModel;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZenreTix.CRM.Import
{
    internal abstract class InsertOrUpdateProductsHelper
    {
        #region DBHelperVariables
        protected readonly bool _usesTravelTransactionLog;
        #endregion

        #region FieldInformationVariables

        //Object Product
        protected readonly ProductTableInfo _productTableInfo = TablesInfo.GetProductTableInfo();

        protected readonly int _defaultBusinessId = SoPreference.GetInt("Defaults", "DefaultBusiness", 0);
        protected readonly int _defaultCategoryId = SoPreference.GetInt("Defaults", "DefaultCategory", 0);
        protected readonly int _defaultCountryId = SoPreference.GetInt("System", "OwnCountry", QuadaDor.GetCurrent().DatabaseCountryId);

        #endregion

        protected InsertOrUpdateProductsHelper(bool usesTravelTransactionLog)
        {
            _usesTravelTransactionLog = usesTravelTransactionLog;
        }

        /// <summary>
        /// A null or empty insertedLookup includes every entity. Otherwise every entity key must be
        /// present in it. Related rows get consecutive ids across all entities in lookup order, and
        /// each row is filled through ReadFieldValues.
        /// </summary>
        protected IEnumerable<object[]> GetRelatedTableRows(string relatedTableName, string relatedTablePrimaryKey, int startId, SoTable table, Dictionary<string, bool> insertedLookup, Dictionary<string, Dictionary<string, object>> entityLookup)
        {
            var row = new object[table.Fields.Count()];

            foreach (var id in entityLookup.Keys)
            {
                if (insertedLookup != null && insertedLookup.Count > 0 && !insertedLookup[id])
                {
                    continue;
                }

                var entity = entityLookup[id];

                if (!entity.ContainsKey(relatedTableName))
                {
                    continue;
                }

                var entityValues = (Dictionary<string, object>[])entity[relatedTableName];
                foreach (var related in entityValues)
                {
                    // The assigned id is stored in the caller's related dictionary before the row
                    // is built, so ReadFieldValues copies it into the row's key column.
                    related[relatedTablePrimaryKey] = startId++;

                    ReadFieldValues(table, related, row);

                    // The same array is refilled for each related row, so a yielded row is valid
                    // only until the next one is requested.
                    yield return row;
                }
            }
        }

        /// <summary>
        /// The row must have at least as many slots as the table has fields, and positions follow
        /// table.Fields order. Text fields must hold strings, since the cast throws on other types
        /// and a null text value throws when its Length is read.
        /// </summary>
        protected static void ReadFieldValues(SoTable table, Dictionary<string, object> product, object[] row)
        {
            var index = 0;
            foreach (var field in table.Fields)
            {
                if (product.ContainsKey(field.Name))
                {
                    var fieldValue = product[field.Name];

                    if (field.ConceptualType == DictFieldType.Text || field.ConceptualType == DictFieldType.TextMultiline)
                    {
                        // Values longer than the field are cut to Length - 1 characters. For
                        // example, a 12-character value in a 10-character field keeps 9, while a
                        // value of exactly 10 is kept whole. A field length of 0 leaves text
                        // uncut.
                        if (((string)fieldValue).Length > field.Length && field.Length > 0)
                        {
                            fieldValue = ((string)fieldValue).Substring(0, field.Length - 1);
                        }
                    }

                    row[index] = fieldValue;
                }
                else
                {
                    // Missing numeric-like fields get 0 and missing text fields get an empty
                    // string. Other types, such as dates, get null, as in a freshly created row.
                    switch (field.ConceptualType)
                    {
                        case DictFieldType.Bool:
                        case DictFieldType.Byte:
                        case DictFieldType.Enum:
                        case DictFieldType.Int:
                        case DictFieldType.Link:
                        case DictFieldType.Long:
                        case DictFieldType.Double:
                            // This is a boxed int 0 for every listed type, including Long, Double
                            // and Bool fields.
                            row[index] = 0;
                            break;
                        case DictFieldType.Text:
                        case DictFieldType.TextMultiline:
                            row[index] = string.Empty;
                            break;
                        default:
                            row[index] = null;
                            break;
                    }
                }
                index++;
            }
        }
    }
}
