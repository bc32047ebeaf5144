/*
 * Converts custom field metadata between the ZenreTix.CRM.Services and Services87 types in both
 * directions. FieldValueInfoConverter is the entry point for a field description and passes its
 * ControlInfos and OperationInfos arrays to ControlInfoConverter and OperationInfoConverter. Those
 * two convert each element through their single-object methods. FieldValueInfoConverter builds its
 * result and returns it directly, while the two nested converters pass source and result to
 * CustomConverters before returning. All array methods return null for null and otherwise an array
 * of the same length in the same order.
 */
using System;

using ZenreTix;
using ZenreTix.DCF;
using ZenreTix.DCF.Services;
using ZenreTix.Services;

namespace ZenreTix.Services87.Converters
{
    /// <summary>
    /// Flags, key, value type and encoded texts are assigned as they are. Only the two nested info
    /// arrays are converted.
    /// </summary>
    public static class FieldValueInfoConverter
    {
        public static FieldValueInfo ToServices87(this ZenreTix.CRM.Services.FieldValueInfo source)
        {
            if (source == null)
                return null;

            // The result is returned straight from the initializer, with no CustomConverters step.
            // A property not listed in this block keeps whatever the new object's constructor
            // gives it. Values and DisplayValues are assigned without any conversion.
            return new FieldValueInfo()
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
                ControlInfos = ControlInfoConverter.ToServices87(source.ControlInfos),

                EncodedDataCaption = source.EncodedDataCaption,
                EncodedDataCaptionDescription = source.EncodedDataCaptionDescription,

                CurrentOperationType = source.CurrentOperationType,
                Values = source.Values,
                DisplayValues = source.DisplayValues,

                OperationInfos = OperationInfoConverter.ToServices87(source.OperationInfos),
            };
        }

        /// <summary>
        /// Reverse of ToServices87 with the same property list. ControlInfos and OperationInfos go
        /// through the FromServices87 array overloads, which turn a null array into null.
        /// </summary>
        public static ZenreTix.CRM.Services.FieldValueInfo FromServices87(this FieldValueInfo source)
        {
            if(source == null)
                return null;
            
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
                ControlInfos = ControlInfoConverter.FromServices87(source.ControlInfos),

                EncodedDataCaption = source.EncodedDataCaption,
                EncodedDataCaptionDescription = source.EncodedDataCaptionDescription,

                CurrentOperationType = source.CurrentOperationType,
                Values = source.Values,
                DisplayValues = source.DisplayValues,

                OperationInfos = OperationInfoConverter.FromServices87(source.OperationInfos),
            };
        }

        /// <summary>
        /// Each element goes through the single-object method, so a null entry stays null and the
        /// length is unchanged.
        /// </summary>
        public static FieldValueInfo[] ToServices87(this ZenreTix.CRM.Services.FieldValueInfo[] source)
        {
            if (source == null)
                return null;
            
            var target = new FieldValueInfo[source.Length];

            for (var i = 0; i < source.Length; i++)
            {
                target[i] = ToServices87(source[i]);
            }
                
            return target;
        }
        
        public static ZenreTix.CRM.Services.FieldValueInfo[] FromServices87(this FieldValueInfo[] source)
        {
            if (source == null)
                return null;
            
            var target = new ZenreTix.CRM.Services.FieldValueInfo[source.Length];

            for (var i = 0; i < source.Length; i++)
            {
                target[i] = FromServices87(source[i]);
            }
                
            return target;
        }
    }

    /// <summary>
    /// Copies the control's type, label, dimension and list-provider settings one for one. It is
    /// used for the ControlInfos of a field description.
    /// </summary>
    public static class ControlInfoConverter
    {
        public static ControlInfo ToServices87(this ZenreTix.CRM.Services.ControlInfo source)
        {
            if(source == null)
                return null;

            var result = new ControlInfo()
            {
                Type = source.Type,
                Label = source.Label,
                Dimension = source.Dimension,
                ListProviderName = source.ListProviderName,
                ListProviderExtraInfo = source.ListProviderExtraInfo,
                ListProviderPrimaryKeyName = source.ListProviderPrimaryKeyName,
                ListLeadText = source.ListLeadText,
            };
            
            // Runs after the seven properties are set, on the finished result.
            CustomConverters.ToServices87(source, result);
            
            return result;
        }

        public static ZenreTix.CRM.Services.ControlInfo FromServices87(this ControlInfo source)
        {
            if(source == null)
                return null;
            
            var result = new ZenreTix.CRM.Services.ControlInfo()
            {
                Type = source.Type,
                Label = source.Label,
                Dimension = source.Dimension,
                ListProviderName = source.ListProviderName,
                ListProviderExtraInfo = source.ListProviderExtraInfo,
                ListProviderPrimaryKeyName = source.ListProviderPrimaryKeyName,
                ListLeadText = source.ListLeadText,
            };
            
            CustomConverters.FromServices87(source, result);
            
            return result;
        }
        
        /// <summary>
        /// Called by FieldValueInfoConverter for its ControlInfos. A null array becomes null, and
        /// each null element stays null.
        /// </summary>
        public static ControlInfo[] ToServices87(this ZenreTix.CRM.Services.ControlInfo[] source)
        {
            if (source == null)
                return null;
            
            var target = new ControlInfo[source.Length];

            for (var i = 0; i < source.Length; i++)
            {
                target[i] = ToServices87(source[i]);
            }
                
            return target;
        }
        
        public static ZenreTix.CRM.Services.ControlInfo[] FromServices87(this ControlInfo[] source)
        {
            if (source == null)
                return null;
            
            var target = new ZenreTix.CRM.Services.ControlInfo[source.Length];

            for (var i = 0; i < source.Length; i++)
            {
                target[i] = FromServices87(source[i]);
            }
                
            return target;
        }
    }
    
    /// <summary>
    /// Three properties go each way: Key, EncodedDisplayName and EncodedLeadTexts, assigned as they
    /// are with no decoding here.
    /// </summary>
    public static class OperationInfoConverter
    {
        public static OperationInfo ToServices87(this ZenreTix.CRM.Services.OperationInfo source)
        {
            if(source == null)
                return null;

            var result = new OperationInfo()
            {
                Key = source.Key,
                EncodedDisplayName = source.EncodedDisplayName,
                EncodedLeadTexts = source.EncodedLeadTexts,
            };
            
            // The CustomConverters step follows the three assignments.
            CustomConverters.ToServices87(source, result);
            
            return result;
        }

        public static ZenreTix.CRM.Services.OperationInfo FromServices87(this OperationInfo source)
        {
            if(source == null)
                return null;
            
            var result = new ZenreTix.CRM.Services.OperationInfo()
            {
                Key = source.Key,
                EncodedDisplayName = source.EncodedDisplayName,
                EncodedLeadTexts = source.EncodedLeadTexts,
            };
            
            CustomConverters.FromServices87(source, result);
            
            return result;
        }
        
        /// <summary>
        /// The source length sets the target length, and index i of the result comes from index i
        /// of the input. For example, an input of two items with a null second item gives two slots
        /// with null in the second.
        /// </summary>
        public static OperationInfo[] ToServices87(this ZenreTix.CRM.Services.OperationInfo[] source)
        {
            if (source == null)
                return null;
            
            var target = new OperationInfo[source.Length];

            for (var i = 0; i < source.Length; i++)
            {
                target[i] = ToServices87(source[i]);
            }
                
            return target;
        }
        
        public static ZenreTix.CRM.Services.OperationInfo[] FromServices87(this OperationInfo[] source)
        {
            if (source == null)
                return null;
            
            var target = new ZenreTix.CRM.Services.OperationInfo[source.Length];

            for (var i = 0; i < source.Length; i++)
            {
                target[i] = FromServices87(source[i]);
            }
                
            return target;
        }
    }
}
