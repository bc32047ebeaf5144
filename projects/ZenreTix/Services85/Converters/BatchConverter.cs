using System;
using System.Linq;
using ZenreTix.CRM.Services;

namespace ZenreTix.Services85.Converters
{
    /// <summary>
    /// Conversion API for ZenreTix.CRM.Services.Batch
    /// </summary>
    public static class BatchConverter
    {

        /// <summary>
        /// Converts an Batch-object from the internal format to the one for external consumers.
        /// </summary>
        /// <param name="source">Source object to convert</param>
        /// <returns>Batch in the format for external consumers.</returns>
        public static ZenreTix.Services85.Batch ToServices85(this ZenreTix.CRM.Services.Batch source)
        {
            // Batch has no fields of its own in this mapping, so everything it carries comes from
            // the Carrier base-class copy.
            if (source == null) { return null; }

            // The new object starts with default values, and the Carrier step then fills in the
            // shared base data.
            ZenreTix.Services85.Batch converted = new ZenreTix.Services85.Batch();
            ((ZenreTix.CRM.Services.Carrier)source).ToServices85((ZenreTix.Services85.Carrier)converted);

            return converted;
        }

        /// <summary>
        /// Converts a Batch-object from the externally consumable format to the internal format.
        /// </summary>
        /// <param name="source">Source object to convert</param>
        /// <returns>Batch in its internal format.</returns>
        public static ZenreTix.CRM.Services.Batch FromServices85(this ZenreTix.Services85.Batch source)
        {
            // Null in gives null out, so this direction mirrors ToServices85.
            if (source == null) { return null; }

            // Only Carrier data crosses over; any Batch-specific state is left at its defaults.
            ZenreTix.CRM.Services.Batch converted = new ZenreTix.CRM.Services.Batch();
            ((ZenreTix.Services85.Carrier)source).FromServices85((ZenreTix.CRM.Services.Carrier)converted);

            return converted;
        }
        
        /// <summary>
        /// Converts an array of Batch-objects from the internal format to the one for external consumers.
        /// </summary>
        /// <param name="source">Source array to convert</param>
        /// <returns>Array of Batch-objects in the format for external consumers.</returns>
        public static ZenreTix.Services85.Batch[] ToServices85(this ZenreTix.CRM.Services.Batch[] source)
        {
            // Element order and length are kept, and null elements stay null.
            if (source == null) { return null; }

            ZenreTix.Services85.Batch[] result = new ZenreTix.Services85.Batch[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].ToServices85();
            }

            return result;
        }

        /// <summary>
        /// Converts an array of Batch-objects to from the externally consumable format to the internal format.
        /// </summary>
        /// <param name="source">Source array to convert</param>
        /// <returns>Array of Batch-objects in its internal format.</returns>
        public static ZenreTix.CRM.Services.Batch[] FromServices85(this ZenreTix.Services85.Batch[] source)
        {
            // A null array gives null and an empty array gives an empty one.
            if (source == null) { return null; }

            ZenreTix.CRM.Services.Batch[] result = new ZenreTix.CRM.Services.Batch[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].FromServices85();
            }

            return result;
        }
    }
}
