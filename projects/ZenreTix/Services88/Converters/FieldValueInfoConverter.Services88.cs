/*
 * Converts FieldValueInfo between the ZenreTix.CRM.Services type and the unqualified type in both
 * directions. Most of the seventeen members are assigned directly, including the flags, Key,
 * ValueType, the encoded display texts, Values and DisplayValues. ControlInfos and OperationInfos
 * are passed through their own ToServices88 or FromServices88 extensions. Unlike most converters
 * here, neither direction calls CustomConverters, so the result holds exactly what the initialiser
 * assigns. The array overloads convert slot by slot.
 */
#nullable enable
using ZenreTix.CRM.Services;
namespace ZenreTix.Services88.Converters
{
    using System;

    using ZenreTix;

    public static class FieldValueInfoConverter
    {
        public static FieldValueInfo? ToServices88(this ZenreTix.CRM.Services.FieldValueInfo? source)
        {
            // Null in, null out.
            if (source == null)
            {
                return null;
            }
            // Only ControlInfos and OperationInfos are converted here. Any other member that needs
            // a conversion has to be handled in this initialiser, because no hook runs afterward.
            var result = new FieldValueInfo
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
                ControlInfos = source.ControlInfos.ToServices88(),
                EncodedDataCaption = source.EncodedDataCaption,
                EncodedDataCaptionDescription = source.EncodedDataCaptionDescription,
                CurrentOperationType = source.CurrentOperationType,
                Values = source.Values,
                DisplayValues = source.DisplayValues,
                OperationInfos = source.OperationInfos.ToServices88(),
            };
            // The result is returned straight after the initialiser, with no post-processing step.
            return result;
        }
        
        public static ZenreTix.CRM.Services.FieldValueInfo? FromServices88(this FieldValueInfo? source)
        {
            if (source == null)
            {
                return null;
            }
            // Must stay a mirror of the ToServices88 initialiser, converting the same two members
            // back with FromServices88.
            var result = new ZenreTix.CRM.Services.FieldValueInfo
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
                ControlInfos = source.ControlInfos.FromServices88(),
                EncodedDataCaption = source.EncodedDataCaption,
                EncodedDataCaptionDescription = source.EncodedDataCaptionDescription,
                CurrentOperationType = source.CurrentOperationType,
                Values = source.Values,
                DisplayValues = source.DisplayValues,
                OperationInfos = source.OperationInfos.FromServices88(),
            };
            return result;
        }
        
        public static FieldValueInfo?[]? ToServices88(this ZenreTix.CRM.Services.FieldValueInfo?[]? source)
        {
            if (source == null)
            {
                return null;
            }
            // The output has the input's length, null entries stay null, and an empty array yields
            // an empty array.
            var result = new FieldValueInfo?[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                result[i] = source[i].ToServices88();
            }
            return result;
        }
        
        public static ZenreTix.CRM.Services.FieldValueInfo?[]? FromServices88(this FieldValueInfo?[]? source)
        {
            if (source == null)
            {
                return null;
            }
            // Same slot-by-slot rule in the reverse direction.
            var result = new ZenreTix.CRM.Services.FieldValueInfo?[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                result[i] = source[i].FromServices88();
            }
            return result;
        }
    }
}
