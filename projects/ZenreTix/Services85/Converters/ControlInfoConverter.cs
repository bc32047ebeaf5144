using System;
using System.Linq;
using ZenreTix.CRM.Services;

namespace ZenreTix.Services85.Converters
{
    /// <summary>
    /// Conversion API for ZenreTix.CRM.Services.ControlInfo
    /// </summary>
    public static class ControlInfoConverter
    {

        /// <summary>
        /// Converts an ControlInfo-object from the internal format to the one for external consumers.
        /// </summary>
        /// <param name="source">Source object to convert</param>
        /// <returns>ControlInfo in the format for external consumers.</returns>
        public static ZenreTix.Services85.ControlInfo ToServices85(this ZenreTix.CRM.Services.ControlInfo source)
        {
            // Null in gives null out, which lets FieldValueInfo convert a ControlInfos array that
            // contains null elements.
            if (source == null) { return null; }

            // Only these seven fields and the Carrier base data are copied.
            ZenreTix.Services85.ControlInfo converted = new ZenreTix.Services85.ControlInfo()
            {
                Type = source.Type,
                Label = source.Label,
                Dimension = source.Dimension,
                ListProviderName = source.ListProviderName,
                ListProviderExtraInfo = source.ListProviderExtraInfo,
                ListProviderPrimaryKeyName = source.ListProviderPrimaryKeyName,
                ListLeadText = source.ListLeadText
            };
            ((ZenreTix.CRM.Services.Carrier)source).ToServices85((ZenreTix.Services85.Carrier)converted);

            return converted;
        }

        /// <summary>
        /// Converts a ControlInfo-object from the externally consumable format to the internal format.
        /// </summary>
        /// <param name="source">Source object to convert</param>
        /// <returns>ControlInfo in its internal format.</returns>
        public static ZenreTix.CRM.Services.ControlInfo FromServices85(this ZenreTix.Services85.ControlInfo source)
        {
            // Null in gives null out.
            if (source == null) { return null; }

            // This is the mirror of the outbound mapping, so a field added in one direction has to
            // be added in the other.
            ZenreTix.CRM.Services.ControlInfo converted = new ZenreTix.CRM.Services.ControlInfo()
            {
                Type = source.Type,
                Label = source.Label,
                Dimension = source.Dimension,
                ListProviderName = source.ListProviderName,
                ListProviderExtraInfo = source.ListProviderExtraInfo,
                ListProviderPrimaryKeyName = source.ListProviderPrimaryKeyName,
                ListLeadText = source.ListLeadText
            };
            ((ZenreTix.Services85.Carrier)source).FromServices85((ZenreTix.CRM.Services.Carrier)converted);

            return converted;
        }
        
        /// <summary>
        /// Converts an array of ControlInfo-objects from the internal format to the one for external consumers.
        /// </summary>
        /// <param name="source">Source array to convert</param>
        /// <returns>Array of ControlInfo-objects in the format for external consumers.</returns>
        public static ZenreTix.Services85.ControlInfo[] ToServices85(this ZenreTix.CRM.Services.ControlInfo[] source)
        {
            // Length and order are kept, and null elements stay null.
            if (source == null) { return null; }

            ZenreTix.Services85.ControlInfo[] result = new ZenreTix.Services85.ControlInfo[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].ToServices85();
            }

            return result;
        }

        /// <summary>
        /// Converts an array of ControlInfo-objects to from the externally consumable format to the internal format.
        /// </summary>
        /// <param name="source">Source array to convert</param>
        /// <returns>Array of ControlInfo-objects in its internal format.</returns>
        public static ZenreTix.CRM.Services.ControlInfo[] FromServices85(this ZenreTix.Services85.ControlInfo[] source)
        {
            // A null array gives null and an empty array gives an empty one.
            if (source == null) { return null; }

            ZenreTix.CRM.Services.ControlInfo[] result = new ZenreTix.CRM.Services.ControlInfo[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].FromServices85();
            }

            return result;
        }
    }
}
