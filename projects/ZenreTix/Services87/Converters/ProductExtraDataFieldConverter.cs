/*
 * Converts a product's extra data fields in both directions between the ZenreTix.CRM.Services type
 * and the unqualified type. ProductConverter uses these methods for a product's ExtraInfo. Name
 * and Value are copied directly, while Type is handed to ExtraDataFieldTypeConverter, and then
 * CustomConverters receives both objects. The array methods apply the single-object conversion to
 * each element and return null for null.
 */
using ZenreTix.CRM.Services;

using System;

namespace ZenreTix.Services87.Converters
{
    public static class ProductExtraDataFieldConverter
    {
        /// <summary>
        /// A null field returns null. This is what lets a product with a null entry in ExtraInfo
        /// keep that entry as null.
        /// </summary>
        public static ProductExtraDataField ToServices87(this ZenreTix.CRM.Services.ProductExtraDataField source)
        {
            if (source is null)
            {
                return null;
            }
            // Type is not copied directly; it goes through ExtraDataFieldTypeConverter in the
            // matching direction. Name and Value are copied as is.
            var target = new ProductExtraDataField
            {
                Name = source.Name,
                Value = source.Value,
                Type = ExtraDataFieldTypeConverter.ToServices87(source.Type),
            };
            // This runs after Type has been converted, so the hook sees the Services87 value of
            // Type.
            CustomConverters.ToServices87(source, target);
            return target;
        }

        public static ZenreTix.CRM.Services.ProductExtraDataField FromServices87(this ProductExtraDataField source)
        {

            if (source is null)
            {
                return null;
            }
            var target = new ZenreTix.CRM.Services.ProductExtraDataField
            {
                Name = source.Name,
                Value = source.Value,
                Type = ExtraDataFieldTypeConverter.FromServices87(source.Type),
            };
            CustomConverters.FromServices87(source, target);
            return target;
        }

        /// <summary>
        /// The array matches the input's length and order, and null elements map to null.
        /// </summary>
        public static ProductExtraDataField[] ToServices87(this ZenreTix.CRM.Services.ProductExtraDataField[] source)
        {
            if (source is null)
            {
                return null;
            }
            var target = new ProductExtraDataField[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = ToServices87(source[i]);
            }
            return target;
        }

        /// <summary>
        /// This is the reverse of the array above. Each element goes through FromServices87, which
        /// converts Type back through ExtraDataFieldTypeConverter.FromServices87.
        /// </summary>
        public static ZenreTix.CRM.Services.ProductExtraDataField[] FromServices87(this ProductExtraDataField[] source)
        { 
            if (source is null)
            {
                return null;
            }
            var target = new ZenreTix.CRM.Services.ProductExtraDataField[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = FromServices87(source[i]);
            }
            return target;
        }
    }
}
