/*
 * Converts ProductCategory objects between the CRM.Services and Services86 types in both
 * directions. The single-object methods build a new target from the three properties Id, Value and
 * Tooltip, then pass source and target to CustomConverters. The array methods reuse the
 * single-object conversion for each element.
 */
namespace ZenreTix.Services86.Converters
{
    public static class ProductCategoryConverter
    {
        public static ZenreTix.Services86.ProductCategory ToServices86(this ZenreTix.CRM.Services.ProductCategory source)
        {
            // A null category returns null, so the custom hook never sees a null source.
            if (source == null) {
                return null;
            }

            var target = new ZenreTix.Services86.ProductCategory()
            {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip,
            };

            // Called after the three properties are set, so any assignment it makes takes
            // precedence over the copy.
            CustomConverters.ToServices86(source, target);

            return target;
        }

        public static ZenreTix.CRM.Services.ProductCategory FromServices86(this ZenreTix.Services86.ProductCategory source)
        {
            if (source == null) {
                return null;
            }

            var target = new ZenreTix.CRM.Services.ProductCategory()
            {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip,
            };

            CustomConverters.FromServices86(source, target);

            return target;
       }

        public static ZenreTix.Services86.ProductCategory[] ToServices86(this ZenreTix.CRM.Services.ProductCategory[] source)
        {
            if (source == null) {
                return null;
            }

            // The result matches the input's length and order; an empty input gives an empty
            // array.
            var target = new ZenreTix.Services86.ProductCategory[source.Length];
            for (int i = 0; i < source.Length; i++) {
                target[i] = ToServices86(source[i]);
            }

            return target;
        }

        public static ZenreTix.CRM.Services.ProductCategory[] FromServices86(this ZenreTix.Services86.ProductCategory[] source)
        {
            if (source == null) {
                return null;
            }

            var target = new ZenreTix.CRM.Services.ProductCategory[source.Length];
            for (int i = 0; i < source.Length; i++) {
                // A null entry is written back as null, so [c, null] becomes [c', null].
                target[i] = FromServices86(source[i]);
            }

            return target;
        }
    }
}
