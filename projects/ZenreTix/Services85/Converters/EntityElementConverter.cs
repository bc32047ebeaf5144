using System;
using System.Linq;
using ZenreTix.CRM.Services;

namespace ZenreTix.Services85.Converters
{
    /// <summary>
    /// Conversion API for ZenreTix.CRM.Services.EntityElement
    /// </summary>
    public static class EntityElementConverter
    {

        /// <summary>
        /// Converts an EntityElement-object from the internal format to the one for external consumers.
        /// </summary>
        /// <param name="source">Source object to convert</param>
        /// <returns>EntityElement in the format for external consumers.</returns>
        public static ZenreTix.Services85.EntityElement ToServices85(this ZenreTix.CRM.Services.EntityElement source)
        {
            // Null in gives null out.
            if (source == null) { return null; }

            // StrippedValue is copied, not derived from Value, so the two are not recomputed here.
            ZenreTix.Services85.EntityElement converted = new ZenreTix.Services85.EntityElement()
            {
                Value = source.Value,
                StrippedValue = source.StrippedValue,
                Description = source.Description
            };
            ((ZenreTix.CRM.Services.Carrier)source).ToServices85((ZenreTix.Services85.Carrier)converted);

            return converted;
        }

        /// <summary>
        /// Converts a EntityElement-object from the externally consumable format to the internal format.
        /// </summary>
        /// <param name="source">Source object to convert</param>
        /// <returns>EntityElement in its internal format.</returns>
        public static ZenreTix.CRM.Services.EntityElement FromServices85(this ZenreTix.Services85.EntityElement source)
        {
            // Null in gives null out.
            if (source == null) { return null; }

            ZenreTix.CRM.Services.EntityElement converted = new ZenreTix.CRM.Services.EntityElement()
            {
                Value = source.Value,
                StrippedValue = source.StrippedValue,
                Description = source.Description
            };
            ((ZenreTix.Services85.Carrier)source).FromServices85((ZenreTix.CRM.Services.Carrier)converted);

            return converted;
        }
        
        /// <summary>
        /// Converts an array of EntityElement-objects from the internal format to the one for external consumers.
        /// </summary>
        /// <param name="source">Source array to convert</param>
        /// <returns>Array of EntityElement-objects in the format for external consumers.</returns>
        public static ZenreTix.Services85.EntityElement[] ToServices85(this ZenreTix.CRM.Services.EntityElement[] source)
        {
            // Length and order are kept, and null elements stay null.
            if (source == null) { return null; }

            ZenreTix.Services85.EntityElement[] result = new ZenreTix.Services85.EntityElement[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].ToServices85();
            }

            return result;
        }

        /// <summary>
        /// Converts an array of EntityElement-objects to from the externally consumable format to the internal format.
        /// </summary>
        /// <param name="source">Source array to convert</param>
        /// <returns>Array of EntityElement-objects in its internal format.</returns>
        public static ZenreTix.CRM.Services.EntityElement[] FromServices85(this ZenreTix.Services85.EntityElement[] source)
        {
            // A null array gives null and an empty array gives an empty one.
            if (source == null) { return null; }

            ZenreTix.CRM.Services.EntityElement[] result = new ZenreTix.CRM.Services.EntityElement[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].FromServices85();
            }

            return result;
        }
    }
}
