/*
 * Maps a product extra data field between the CRM service model and the Services88 model, in both
 * directions. Name and Value are copied as they are, and Type is translated through
 * ExtraDataFieldTypeConverter. Each single-object method returns null for null input, builds a new
 * target, and then passes source and target to CustomConverters for any further adjustment. The
 * array methods run the single-object method on each element.
 */
using System;

namespace ZenreTix.Services88.Converters
{
    public static class ProductExtraDataFieldConverter
    {
        
        /// <summary>
        /// This is an extension method, so it can be called as field.ToServices88(). The result is
        /// always a newly built object, never the source instance.
        /// </summary>
        public static ProductExtraDataField ToServices88(this ZenreTix.CRM.Services.ProductExtraDataField source)
        {
            if (source == null)
            {
                return null;
            }
            
            var target = new ProductExtraDataField()
            {
                Name = source.Name,
                Value = source.Value,
                Type = ExtraDataFieldTypeConverter.ToServices88(source.Type),
            };
            
            // This runs after every mapped property is set, so the custom step sees a fully
            // populated target. Whatever it writes is what the caller receives.
            CustomConverters.ToServices88(source, target);
            return target;
        }
        
        /// <summary>
        /// Mirror of ToServices88. Type goes back through the FromServices88 side of
        /// ExtraDataFieldTypeConverter.
        /// </summary>
        public static ZenreTix.CRM.Services.ProductExtraDataField FromServices88(this ProductExtraDataField source)
        {
            if (source == null)
            {
                return null;
            }
            
            var target = new ZenreTix.CRM.Services.ProductExtraDataField()
            {
                Name = source.Name,
                Value = source.Value,
                Type = ExtraDataFieldTypeConverter.FromServices88(source.Type),
            };
            
            CustomConverters.FromServices88(source, target);
            return target;
        }
        
        public static Services88.ProductExtraDataField[] ToServices88(this ZenreTix.CRM.Services.ProductExtraDataField[] source)
        {
            if (source == null)
                return null;
            
            // The output has the same length and order as the input. A null element stays null
            // because the single-object overload returns null for it, and an empty array yields an
            // empty array.
            var target = new Services88.ProductExtraDataField[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = ToServices88(source[i]);
            }
            
            return target;
        }
        
        public static ZenreTix.CRM.Services.ProductExtraDataField[] FromServices88(this Services88.ProductExtraDataField[] source)
        {
            if (source == null)
                return null;
            
            var target = new ZenreTix.CRM.Services.ProductExtraDataField[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = FromServices88(source[i]);
            }
            
            return target;
        }
    }
}
