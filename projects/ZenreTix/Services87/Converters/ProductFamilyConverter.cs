/*
 * Converts product families in both directions between the ZenreTix.CRM.Services type and the
 * unqualified type. Id, Value and Tooltip are copied, and CustomConverters is called last with
 * source and target. The array overloads map element by element through the single-object
 * overloads, keeping null arrays and null elements as null.
 */
using ZenreTix.CRM.Services;


namespace ZenreTix.Services87.Converters
{
    public static class ProductFamilyConverter
    {
        /// <summary>
        /// A null source returns null. Otherwise the three fields are carried over without change.
        /// </summary>
        public static ProductFamily ToServices87(this ZenreTix.CRM.Services.ProductFamily source)
        {
            if (source is null)
            {
                return null;
            }
            var target = new ProductFamily
            {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip,
            };
            // This is called after the initializer, so CustomConverters has the final say on the
            // target's fields.
            CustomConverters.ToServices87(source, target);
            return target;
        }

        public static ZenreTix.CRM.Services.ProductFamily FromServices87(this ProductFamily source)
        {

            if (source is null)
            {
                return null;
            }
            var target = new ZenreTix.CRM.Services.ProductFamily
            {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip,
            };
            CustomConverters.FromServices87(source, target);
            return target;
        }

        /// <summary>
        /// The result is a new array of equal length. Index i holds the conversion of source[i], or
        /// null when source[i] is null.
        /// </summary>
        public static ProductFamily[] ToServices87(this ZenreTix.CRM.Services.ProductFamily[] source)
        {
            if (source is null)
            {
                return null;
            }
            var target = new ProductFamily[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = ToServices87(source[i]);
            }
            return target;
        }

        /// <summary>
        /// This is the reverse element-wise mapping, with identical null and empty-array behaviour.
        /// </summary>
        public static ZenreTix.CRM.Services.ProductFamily[] FromServices87(this ProductFamily[] source)
        { 
            if (source is null)
            {
                return null;
            }
            var target = new ZenreTix.CRM.Services.ProductFamily[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = FromServices87(source[i]);
            }
            return target;
        }
    }
}
