/*
 * Maps product-category objects between CRM.Services and Services85 in both directions. Each
 * single-item method copies Id, Value and Tooltip into a newly created object of the other side's
 * type and then passes source and target to CustomConverters. Each array method allocates a
 * same-length array and converts element by element through the single-item method.
 */
namespace ZenreTix.Services85.Converters
{
    public static class ProductCategoryConverter
    {
        public static ZenreTix.Services85.ProductCategory ToServices85(this ZenreTix.CRM.Services.ProductCategory source)
        {
            // A null input returns null rather than an empty ProductCategory. `is null` tests the
            // reference directly and ignores any overloaded equality operator.
            if (source is null)
                return null;

            var target = new ZenreTix.Services85.ProductCategory
            {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip,
            };

            CustomConverters.ToServices85(source, target);

            return target;
        }

        public static ZenreTix.CRM.Services.ProductCategory FromServices85(this ZenreTix.Services85.ProductCategory source)
        {
            if (source is null)
                return null;

            var target = new ZenreTix.CRM.Services.ProductCategory
            {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip,
            };

            CustomConverters.FromServices85(source, target);

            return target;
        }


        public static ZenreTix.Services85.ProductCategory[] ToServices85(this ZenreTix.CRM.Services.ProductCategory[] source)
        {
            if (source is null)
                return null;

            ZenreTix.Services85.ProductCategory[] target = new ZenreTix.Services85.ProductCategory[source.Length];

            for (int i = 0; i < source.Length; i++)
                target[i] = source[i].ToServices85();

            return target;
        }

        public static ZenreTix.CRM.Services.ProductCategory[] FromServices85(this ZenreTix.Services85.ProductCategory[] source)
        {
            if (source is null)
                return null;

            ZenreTix.CRM.Services.ProductCategory[] target = new ZenreTix.CRM.Services.ProductCategory[source.Length];

            // Output slot i always holds the conversion of input slot i, so length and order carry
            // over unchanged.
            for (int i = 0; i < source.Length; i++)
                target[i] = source[i].FromServices85();

            return target;
        }
    }
}
