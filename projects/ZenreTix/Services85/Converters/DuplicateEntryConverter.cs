using System;
using System.Linq;
using ZenreTix.CRM.Services;

namespace ZenreTix.Services85.Converters
{
    /// <summary>
    /// Conversion API for ZenreTix.CRM.Services.DuplicateEntry
    /// </summary>
    public static class DuplicateEntryConverter
    {

        /// <summary>
        /// Converts an DuplicateEntry-object from the internal format to the one for external consumers.
        /// </summary>
        /// <param name="source">Source object to convert</param>
        /// <returns>DuplicateEntry in the format for external consumers.</returns>
        public static ZenreTix.Services85.DuplicateEntry ToServices85(this ZenreTix.CRM.Services.DuplicateEntry source)
        {
            // Null in gives null out.
            if (source == null) { return null; }

            // Only these fields and the Carrier base data cross over; nothing is checked or
            // deduplicated.
            ZenreTix.Services85.DuplicateEntry converted = new ZenreTix.Services85.DuplicateEntry()
            {
                RuleName = source.RuleName,
                SoPrimaryKey = source.SoPrimaryKey,
                EntryName = source.EntryName,
                EntryIdentifier = source.EntryIdentifier,
                RuleDisplayName = source.RuleDisplayName
            };
            ((ZenreTix.CRM.Services.Carrier)source).ToServices85((ZenreTix.Services85.Carrier)converted);

            return converted;
        }

        /// <summary>
        /// Converts a DuplicateEntry-object from the externally consumable format to the internal format.
        /// </summary>
        /// <param name="source">Source object to convert</param>
        /// <returns>DuplicateEntry in its internal format.</returns>
        public static ZenreTix.CRM.Services.DuplicateEntry FromServices85(this ZenreTix.Services85.DuplicateEntry source)
        {
            // Null in gives null out.
            if (source == null) { return null; }

            ZenreTix.CRM.Services.DuplicateEntry converted = new ZenreTix.CRM.Services.DuplicateEntry()
            {
                RuleName = source.RuleName,
                SoPrimaryKey = source.SoPrimaryKey,
                EntryName = source.EntryName,
                EntryIdentifier = source.EntryIdentifier,
                RuleDisplayName = source.RuleDisplayName
            };
            ((ZenreTix.Services85.Carrier)source).FromServices85((ZenreTix.CRM.Services.Carrier)converted);

            return converted;
        }
        
        /// <summary>
        /// Converts an array of DuplicateEntry-objects from the internal format to the one for external consumers.
        /// </summary>
        /// <param name="source">Source array to convert</param>
        /// <returns>Array of DuplicateEntry-objects in the format for external consumers.</returns>
        public static ZenreTix.Services85.DuplicateEntry[] ToServices85(this ZenreTix.CRM.Services.DuplicateEntry[] source)
        {
            // Length and order are kept, so duplicates stay at their positions.
            if (source == null) { return null; }

            ZenreTix.Services85.DuplicateEntry[] result = new ZenreTix.Services85.DuplicateEntry[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].ToServices85();
            }

            return result;
        }

        /// <summary>
        /// Converts an array of DuplicateEntry-objects to from the externally consumable format to the internal format.
        /// </summary>
        /// <param name="source">Source array to convert</param>
        /// <returns>Array of DuplicateEntry-objects in its internal format.</returns>
        public static ZenreTix.CRM.Services.DuplicateEntry[] FromServices85(this ZenreTix.Services85.DuplicateEntry[] source)
        {
            // A null array gives null and an empty array gives an empty one.
            if (source == null) { return null; }

            ZenreTix.CRM.Services.DuplicateEntry[] result = new ZenreTix.CRM.Services.DuplicateEntry[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].FromServices85();
            }

            return result;
        }
    }
}
