using System;
using System.Linq;
using ZenreTix.CRM.Services;

namespace ZenreTix.Services85.Converters
{
    /// <summary>
    /// Conversion API for ZenreTix.CRM.Services.OperationInfo
    /// </summary>
    public static class OperationInfoConverter
    {

        /// <summary>
        /// Converts an OperationInfo-object from the internal format to the one for external consumers.
        /// </summary>
        /// <param name="source">Source object to convert</param>
        /// <returns>OperationInfo in the format for external consumers.</returns>
        public static ZenreTix.Services85.OperationInfo ToServices85(this ZenreTix.CRM.Services.OperationInfo source)
        {
            // Null in gives null out.
            if (source == null) { return null; }

            // EncodedLeadTexts is assigned directly, so the reference is shared rather than
            // copied.
            ZenreTix.Services85.OperationInfo converted = new ZenreTix.Services85.OperationInfo()
            {
                Key = source.Key,
                EncodedDisplayName = source.EncodedDisplayName,
                EncodedLeadTexts = source.EncodedLeadTexts
            };
            ((ZenreTix.CRM.Services.Carrier)source).ToServices85((ZenreTix.Services85.Carrier)converted);

            return converted;
        }

        /// <summary>
        /// Converts a OperationInfo-object from the externally consumable format to the internal format.
        /// </summary>
        /// <param name="source">Source object to convert</param>
        /// <returns>OperationInfo in its internal format.</returns>
        public static ZenreTix.CRM.Services.OperationInfo FromServices85(this ZenreTix.Services85.OperationInfo source)
        {
            // Null in gives null out.
            if (source == null) { return null; }

            ZenreTix.CRM.Services.OperationInfo converted = new ZenreTix.CRM.Services.OperationInfo()
            {
                Key = source.Key,
                EncodedDisplayName = source.EncodedDisplayName,
                EncodedLeadTexts = source.EncodedLeadTexts
            };
            ((ZenreTix.Services85.Carrier)source).FromServices85((ZenreTix.CRM.Services.Carrier)converted);

            return converted;
        }
        
        /// <summary>
        /// Converts an array of OperationInfo-objects from the internal format to the one for external consumers.
        /// </summary>
        /// <param name="source">Source array to convert</param>
        /// <returns>Array of OperationInfo-objects in the format for external consumers.</returns>
        public static ZenreTix.Services85.OperationInfo[] ToServices85(this ZenreTix.CRM.Services.OperationInfo[] source)
        {
            // Length and order are kept, and null elements stay null.
            if (source == null) { return null; }

            ZenreTix.Services85.OperationInfo[] result = new ZenreTix.Services85.OperationInfo[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].ToServices85();
            }

            return result;
        }

        /// <summary>
        /// Converts an array of OperationInfo-objects to from the externally consumable format to the internal format.
        /// </summary>
        /// <param name="source">Source array to convert</param>
        /// <returns>Array of OperationInfo-objects in its internal format.</returns>
        public static ZenreTix.CRM.Services.OperationInfo[] FromServices85(this ZenreTix.Services85.OperationInfo[] source)
        {
            // A null array gives null and an empty array gives an empty one.
            if (source == null) { return null; }

            ZenreTix.CRM.Services.OperationInfo[] result = new ZenreTix.CRM.Services.OperationInfo[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].FromServices85();
            }

            return result;
        }
    }
}
