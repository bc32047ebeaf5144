/*
 * Converts field value descriptions between the CRM service model and the Services86 model, singly
 * and as arrays. Most of the seventeen members are copied directly. ControlInfos and
 * OperationInfos are instead passed to their ToServices86 or FromServices86 extensions. The array
 * methods apply the single-item methods element by element, so every description in a list is
 * mapped the same way.
 */
using ZenreTix.CRM.Services;
namespace ZenreTix.Services86.Converters
{
    using ZenreTix.Services86;
    using ZenreTix.Services86.Converters;

    /// <summary>
    /// Maps field value descriptions, including their nested control and operation lists.
    /// </summary>
    public static class FieldValueInfoConverter
    {
        /// <summary>
        /// Unlike most converters here, neither direction calls a CustomConverters hook, so only
        /// the fields listed are carried.
        /// </summary>
        public static ZenreTix.Services86.FieldValueInfo ToServices86(this ZenreTix.CRM.Services.FieldValueInfo source)
        {
            if (source == null)
            {
                return null;
            }

            // Values and DisplayValues are assigned directly rather than through a converter,
            // unlike ControlInfos and OperationInfos. The extension-form calls on those two lists
            // run even when a list is null.
            var target = new ZenreTix.Services86.FieldValueInfo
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
                ControlInfos = source.ControlInfos.ToServices86(),
                EncodedDataCaption = source.EncodedDataCaption,
                EncodedDataCaptionDescription = source.EncodedDataCaptionDescription,
                CurrentOperationType = source.CurrentOperationType,
                Values = source.Values,
                DisplayValues = source.DisplayValues,
                OperationInfos = source.OperationInfos.ToServices86(),
            };
            // A field added to either model must be listed in the initializer above, since nothing
            // after it fills in further members.
            return target;
        }

        /// <summary>
        /// Mirror of ToServices86: the same seventeen members are set, with the two nested lists
        /// going through FromServices86.
        /// </summary>
        public static ZenreTix.CRM.Services.FieldValueInfo FromServices86(this ZenreTix.Services86.FieldValueInfo source)
        {
            if (source == null)
            {
                return null;
            }

            var target = new ZenreTix.CRM.Services.FieldValueInfo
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
                ControlInfos = source.ControlInfos.FromServices86(),
                EncodedDataCaption = source.EncodedDataCaption,
                EncodedDataCaptionDescription = source.EncodedDataCaptionDescription,
                CurrentOperationType = source.CurrentOperationType,
                Values = source.Values,
                DisplayValues = source.DisplayValues,
                OperationInfos = source.OperationInfos.FromServices86(),
            };
            // Returned as built; both directions must list the same members for a round trip to
            // carry every field.
            return target;
        }
        /// <summary>
        /// Keeps length and order; null elements map to null at the same index.
        /// </summary>
        public static ZenreTix.Services86.FieldValueInfo[] ToServices86(this ZenreTix.CRM.Services.FieldValueInfo[] source)
        {
            if (source == null)
            {
                return null;
            }
            // Sized from the input, so an empty array maps to an empty array.
            var target = new ZenreTix.Services86.FieldValueInfo[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].ToServices86();
            }
            return target;
        }

        public static ZenreTix.CRM.Services.FieldValueInfo[] FromServices86(this ZenreTix.Services86.FieldValueInfo[] source)
        {
            if (source == null)
            {
                return null;
            }
            // Reverse loop; each element goes through FromServices86, including its nested lists.
            var target = new ZenreTix.CRM.Services.FieldValueInfo[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].FromServices86();
            }
            return target;
        }
    }
}
