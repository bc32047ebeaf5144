/*
 * Converts product-family objects between the CRM.Services and Services85 models, forward with
 * ToServices85 and back with FromServices85. A single object becomes a new object carrying the
 * same Id, Value and Tooltip, after which CustomConverters gets both objects. Arrays are converted
 * slot by slot through the single-object method, so its null rule applies to each element.
 */
namespace ZenreTix.Services85.Converters
{
    public static class ProductFamilyConverter
    {
        public static ZenreTix.Services85.ProductFamily ToServices85(this ZenreTix.CRM.Services.ProductFamily source)
        {
            if (source is null)
                return null;

            var target = new ZenreTix.Services85.ProductFamily
            {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip,
            };

            // CustomConverters is called last, after the copy, so anything it sets on the target
            // overrides the copied values.
            CustomConverters.ToServices85(source, target);

            return target;
        }

        public static ZenreTix.CRM.Services.ProductFamily FromServices85(this ZenreTix.Services85.ProductFamily source)
        {
            if (source is null)
                return null;

            var target = new ZenreTix.CRM.Services.ProductFamily
            {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip,
            };

            CustomConverters.FromServices85(source, target);

            return target;
        }


        public static ZenreTix.Services85.ProductFamily[] ToServices85(this ZenreTix.CRM.Services.ProductFamily[] source)
        {
            if (source is null)
                return null;

            ZenreTix.Services85.ProductFamily[] target = new ZenreTix.Services85.ProductFamily[source.Length];

            for (int i = 0; i < source.Length; i++)
                target[i] = source[i].ToServices85();

            return target;
        }

        public static ZenreTix.CRM.Services.ProductFamily[] FromServices85(this ZenreTix.Services85.ProductFamily[] source)
        {
            if (source is null)
                return null;

            ZenreTix.CRM.Services.ProductFamily[] target = new ZenreTix.CRM.Services.ProductFamily[source.Length];

            // Example: for an input of [a, null, b], the output is [converted a, null, converted
            // b].
            for (int i = 0; i < source.Length; i++)
                target[i] = source[i].FromServices85();

            return target;
        }
    }
}
