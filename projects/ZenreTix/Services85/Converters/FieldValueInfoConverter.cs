using System;
using System.Linq;
using ZenreTix.CRM.Services;

namespace ZenreTix.Services85.Converters
{
    /// <summary>
    /// Conversion API for ZenreTix.CRM.Services.FieldValueInfo
    /// </summary>
    public static class FieldValueInfoConverter
    {

        /// <summary>
        /// Converts an FieldValueInfo-object from the internal format to the one for external consumers.
        /// </summary>
        /// <param name="source">Source object to convert</param>
        /// <returns>FieldValueInfo in the format for external consumers.</returns>
        public static ZenreTix.Services85.FieldValueInfo ToServices85(this ZenreTix.CRM.Services.FieldValueInfo source)
        {
            // Null in gives null out.
            if (source == null) { return null; }

            // There is no Carrier base-class copy for this type, unlike most converters here, so
            // only the listed fields are carried over.
            return new ZenreTix.Services85.FieldValueInfo()
            {
                CanSupportMultiUse = source.CanSupportMultiUse,
                DefaultShowInGui = source.DefaultShowInGui,
                DefaultShowInSelector = source.DefaultShowInSelector,
                IsActive = source.IsActive,
                Key = source.Key,
                ValueType = source.ValueType,
                Mandatory = source.Mandatory,
                EncodedDisplayName = source.EncodedDisplayName,
                EncodedDisplayDescription = source.EncodedDisplayDescription,
                IconHint = source.IconHint,
                ControlInfos = source.ControlInfos.ToServices85(),
                EncodedDataCaption = source.EncodedDataCaption,
                EncodedDataCaptionDescription = source.EncodedDataCaptionDescription,
                CurrentOperationType = source.CurrentOperationType,
                Values = source.Values,
                DisplayValues = source.DisplayValues,
                OperationInfos = source.OperationInfos.ToServices85()
            };
        }

        /// <summary>
        /// Converts a FieldValueInfo-object from the externally consumable format to the internal format.
        /// </summary>
        /// <param name="source">Source object to convert</param>
        /// <returns>FieldValueInfo in its internal format.</returns>
        public static ZenreTix.CRM.Services.FieldValueInfo FromServices85(this ZenreTix.Services85.FieldValueInfo source)
        {
            if (source == null) { return null; }

            // Values and DisplayValues are passed by reference, so the internal object shares
            // those arrays with the external one.
            return new ZenreTix.CRM.Services.FieldValueInfo()
            {
                CanSupportMultiUse = source.CanSupportMultiUse,
                DefaultShowInGui = source.DefaultShowInGui,
                DefaultShowInSelector = source.DefaultShowInSelector,
                IsActive = source.IsActive,
                Key = source.Key,
                ValueType = source.ValueType,
                Mandatory = source.Mandatory,
                EncodedDisplayName = source.EncodedDisplayName,
                EncodedDisplayDescription = source.EncodedDisplayDescription,
                IconHint = source.IconHint,
                ControlInfos = source.ControlInfos.FromServices85(),
                EncodedDataCaption = source.EncodedDataCaption,
                EncodedDataCaptionDescription = source.EncodedDataCaptionDescription,
                CurrentOperationType = source.CurrentOperationType,
                Values = source.Values,
                DisplayValues = source.DisplayValues,
                OperationInfos = source.OperationInfos.FromServices85()
            };
        }
        
        /// <summary>
        /// Converts an array of FieldValueInfo-objects from the internal format to the one for external consumers.
        /// </summary>
        /// <param name="source">Source array to convert</param>
        /// <returns>Array of FieldValueInfo-objects in the format for external consumers.</returns>
        public static ZenreTix.Services85.FieldValueInfo[] ToServices85(this ZenreTix.CRM.Services.FieldValueInfo[] source)
        {
            // Length and order are kept, and null elements stay null.
            if (source == null) { return null; }

            ZenreTix.Services85.FieldValueInfo[] result = new ZenreTix.Services85.FieldValueInfo[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].ToServices85();
            }

            return result;
        }

        /// <summary>
        /// Converts an array of FieldValueInfo-objects to from the externally consumable format to the internal format.
        /// </summary>
        /// <param name="source">Source array to convert</param>
        /// <returns>Array of FieldValueInfo-objects in its internal format.</returns>
        public static ZenreTix.CRM.Services.FieldValueInfo[] FromServices85(this ZenreTix.Services85.FieldValueInfo[] source)
        {
            // A null array gives null and an empty array gives an empty one.
            if (source == null) { return null; }

            ZenreTix.CRM.Services.FieldValueInfo[] result = new ZenreTix.CRM.Services.FieldValueInfo[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].FromServices85();
            }

            return result;
        }
    }
}
