using System.Collections.Generic;
using System.Linq;
using ZenreTix.CRM.Rows;

namespace ZenreTix.CRM.Import
{
    /// <summary>
    /// Converter Class, Convert Product to Dictionary and get Relatedfields
    /// </summary>
    public static class ProductToDictionaryConverter
    {
        /// <summary>
        /// Converts a Product into a Dictionary
        /// </summary>        
        /// <param name="product">The Product row to convert</param>
        /// <returns>A dictionary containing all data/fields of this product. (Mapped by the fields name)</returns>
        public static Dictionary<string, object> ProductDictionary(ProductRow product)
        {
            // Fields flagged IsEjournalExtraField are left out. ToDictionary throws if two fields
            // share a name.
            var productDictionary = product.TableInfo.All
                                                .Where(fi => !fi.Definition.IsEjournalExtraField)
                                                .ToDictionary(fi => fi.Name, product.GetFieldValue);

            return productDictionary;
        }

        /// <summary>
        /// Creates a new Product dictionary. 
        /// </summary>
        /// <param name="name">Product name.</param>
        /// <returns>Product dictionary.</returns>
        public static Dictionary<string, object> ProductDictionary(string name)
        {
            // Holds only the name; every other field is added later by the setters.
            return new Dictionary<string, object>
                {
                    { "Name", name }
                };
        }

        /// <summary>
        /// Retrieves a value from a related table where there is only one row.
        /// </summary>
        public static object GetRelatedFieldValue(string relatedTableName, string relatedFieldName, Dictionary<string, object> entity)
        {
            // Add "null" value if missing so subsequent calls will actually succeed
            if (!entity.ContainsKey(relatedTableName))
                entity[relatedTableName] = new Dictionary<string, object>[] { };

            var relatedRows = entity[relatedTableName] as Dictionary<string, object>[];
            // Returns an empty string, not null, when there is no row or no such field; the
            // as-cast leaves null when the stored value is not a Dictionary array, and then Any()
            // throws.
            if (!relatedRows.Any() || !relatedRows[0].ContainsKey(relatedFieldName))
                return string.Empty;

            return relatedRows[0][relatedFieldName];
        }

        /// <summary>
        /// Sets a value on a related table where there is only one row.
        /// </summary>
        /// <remarks>Adds new row if none is found in entity.</remarks>
        /// <returns>True if previous row was found and updated, otherwise false.</returns>
        public static bool SetRelatedFieldValue(object value, string relatedTableName, string relatedFieldName, Dictionary<string, object> entity)
        {
            // Add "null" value if missing so subsequent calls will actually succeed
            if (!entity.ContainsKey(relatedTableName))
                entity[relatedTableName] = new Dictionary<string, object>[] { };

            // Get or create new row
            bool updated = true;
            var relatedRows = entity[relatedTableName] as Dictionary<string, object>[];
            if (!relatedRows.Any())
            {
                // A new single-row array replaces the empty one, and the result reports false to
                // show that a row was created.
                relatedRows = new[] { new Dictionary<string, object>() };
                updated = false;
            }

            // Update the first row only
            relatedRows[0][relatedFieldName] = value;
            entity[relatedTableName] = relatedRows;

            return updated;
        }
    }
}
