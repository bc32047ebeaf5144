using System;
using System.Linq;
using ZenreTix.CRM.Services;

namespace ZenreTix.Services85.Converters
{
    /// <summary>
    /// Conversion API for ZenreTix.CRM.Services.DuplicateRule
    /// </summary>
    public static class DuplicateRuleConverter
    {

        /// <summary>
        /// Converts an DuplicateRule-object from the internal format to the one for external consumers.
        /// </summary>
        /// <param name="source">Source object to convert</param>
        /// <returns>DuplicateRule in the format for external consumers.</returns>
        public static ZenreTix.Services85.DuplicateRule ToServices85(this ZenreTix.CRM.Services.DuplicateRule source)
        {
            // Null in gives null out.
            if (source == null) { return null; }

            // IsActive is copied as it is; inactive rules are not filtered out here.
            ZenreTix.Services85.DuplicateRule converted = new ZenreTix.Services85.DuplicateRule()
            {
                Name = source.Name,
                DisplayName = source.DisplayName,
                DisplayTooltip = source.DisplayTooltip,
                IsActive = source.IsActive
            };
            ((ZenreTix.CRM.Services.Carrier)source).ToServices85((ZenreTix.Services85.Carrier)converted);

            return converted;
        }

        /// <summary>
        /// Converts a DuplicateRule-object from the externally consumable format to the internal format.
        /// </summary>
        /// <param name="source">Source object to convert</param>
        /// <returns>DuplicateRule in its internal format.</returns>
        public static ZenreTix.CRM.Services.DuplicateRule FromServices85(this ZenreTix.Services85.DuplicateRule source)
        {
            // Null in gives null out.
            if (source == null) { return null; }

            ZenreTix.CRM.Services.DuplicateRule converted = new ZenreTix.CRM.Services.DuplicateRule()
            {
                Name = source.Name,
                DisplayName = source.DisplayName,
                DisplayTooltip = source.DisplayTooltip,
                IsActive = source.IsActive
            };
            ((ZenreTix.Services85.Carrier)source).FromServices85((ZenreTix.CRM.Services.Carrier)converted);

            return converted;
        }
        
        /// <summary>
        /// Converts an array of DuplicateRule-objects from the internal format to the one for external consumers.
        /// </summary>
        /// <param name="source">Source array to convert</param>
        /// <returns>Array of DuplicateRule-objects in the format for external consumers.</returns>
        public static ZenreTix.Services85.DuplicateRule[] ToServices85(this ZenreTix.CRM.Services.DuplicateRule[] source)
        {
            // Length and order are kept, and null elements stay null.
            if (source == null) { return null; }

            ZenreTix.Services85.DuplicateRule[] result = new ZenreTix.Services85.DuplicateRule[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].ToServices85();
            }

            return result;
        }

        /// <summary>
        /// Converts an array of DuplicateRule-objects to from the externally consumable format to the internal format.
        /// </summary>
        /// <param name="source">Source array to convert</param>
        /// <returns>Array of DuplicateRule-objects in its internal format.</returns>
        public static ZenreTix.CRM.Services.DuplicateRule[] FromServices85(this ZenreTix.Services85.DuplicateRule[] source)
        {
            // A null array gives null and an empty array gives an empty one.
            if (source == null) { return null; }

            ZenreTix.CRM.Services.DuplicateRule[] result = new ZenreTix.CRM.Services.DuplicateRule[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].FromServices85();
            }

            return result;
        }
    }
}
