/*
 * Converts product types in both directions between the ZenreTix.CRM.Services type and the
 * unqualified type. Id, Value and Tooltip are copied directly, and then CustomConverters receives
 * both objects. Each array method calls the single-object method per index, and null passes
 * through as null at both levels.
 */
using ZenreTix.CRM.Services;


namespace ZenreTix.Services87.Converters
{
    public static class ProductTypeConverter
    {
        /// <summary>
        /// A null source returns null. Otherwise the three fields are copied value for value.
        /// </summary>
        public static ProductType ToServices87(this ZenreTix.CRM.Services.ProductType source)
        {
            if (source is null)
            {
                return null;
            }
            var target = new ProductType
            {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip,
            };
            // The custom hook runs last, so anything it sets replaces the copied values.
            CustomConverters.ToServices87(source, target);
            return target;
        }

        public static ZenreTix.CRM.Services.ProductType FromServices87(this ProductType source)
        {

            if (source is null)
            {
                return null;
            }
            var target = new ZenreTix.CRM.Services.ProductType
            {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip,
            };
            CustomConverters.FromServices87(source, target);
            return target;
        }

        /// <summary>
        /// Length and order are preserved. For example, [t1, null] becomes [t1', null], and an
        /// empty array becomes an empty array.
        /// </summary>
        public static ProductType[] ToServices87(this ZenreTix.CRM.Services.ProductType[] source)
        {
            if (source is null)
            {
                return null;
            }
            var target = new ProductType[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = ToServices87(source[i]);
            }
            return target;
        }

        /// <summary>
        /// This is the same mapping in the CRM.Services direction, with the same null rules.
        /// </summary>
        public static ZenreTix.CRM.Services.ProductType[] FromServices87(this ProductType[] source)
        { 
            if (source is null)
            {
                return null;
            }
            var target = new ZenreTix.CRM.Services.ProductType[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = FromServices87(source[i]);
            }
            return target;
        }
    }
}
