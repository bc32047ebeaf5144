/*
 * Converts product categories in both directions between the ZenreTix.CRM.Services type and the
 * unqualified type. Id, Value and Tooltip are copied, and then CustomConverters gets both objects.
 * The array versions apply the single-object conversion at each index, so null arrays and null
 * elements come back as null.
 */
using ZenreTix.CRM.Services;


namespace ZenreTix.Services87.Converters
{
    public static class ProductCategoryConverter
    {
        /// <summary>
        /// A null source returns null instead of a default category. Otherwise the three fields are
        /// copied as is.
        /// </summary>
        public static ProductCategory ToServices87(this ZenreTix.CRM.Services.ProductCategory source)
        {
            if (source is null)
            {
                return null;
            }
            var target = new ProductCategory
            {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip,
            };
            // Because this hook runs after the initializer, any value it writes replaces the
            // copied one.
            CustomConverters.ToServices87(source, target);
            return target;
        }

        public static ZenreTix.CRM.Services.ProductCategory FromServices87(this ProductCategory source)
        {

            if (source is null)
            {
                return null;
            }
            var target = new ZenreTix.CRM.Services.ProductCategory
            {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip,
            };
            CustomConverters.FromServices87(source, target);
            return target;
        }

        /// <summary>
        /// The target array keeps the input's length and order. For example, a three-element input
        /// with a null in the middle gives three slots, with null in the middle.
        /// </summary>
        public static ProductCategory[] ToServices87(this ZenreTix.CRM.Services.ProductCategory[] source)
        {
            if (source is null)
            {
                return null;
            }
            var target = new ProductCategory[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = ToServices87(source[i]);
            }
            return target;
        }

        /// <summary>
        /// This mirrors the array method above for the CRM.Services direction, with the same
        /// handling of null and empty input.
        /// </summary>
        public static ZenreTix.CRM.Services.ProductCategory[] FromServices87(this ProductCategory[] source)
        { 
            if (source is null)
            {
                return null;
            }
            var target = new ZenreTix.CRM.Services.ProductCategory[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = FromServices87(source[i]);
            }
            return target;
        }
    }
}
