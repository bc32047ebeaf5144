/*
 * Converts ProductType objects between the CRM.Services and Services86 types in both directions.
 * Each single-object method copies Id, Value and Tooltip by name, then lets CustomConverters
 * adjust the new target. The array methods convert every element through the single-object method
 * and keep length and order.
 */
namespace ZenreTix.Services86.Converters
{
    public static class ProductTypeConverter
    {
        public static ZenreTix.Services86.ProductType ToServices86(this ZenreTix.CRM.Services.ProductType source)
        {
            // Null in, null out, without calling the custom hook.
            if (source == null) {
                return null;
            }

            var target = new ZenreTix.Services86.ProductType()
            {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip,
            };

            // Runs after the copy, so its changes to target win over the copied Id, Value and
            // Tooltip.
            CustomConverters.ToServices86(source, target);

            return target;
        }

        public static ZenreTix.CRM.Services.ProductType FromServices86(this ZenreTix.Services86.ProductType source)
        {
            if (source == null) {
                return null;
            }

            var target = new ZenreTix.CRM.Services.ProductType()
            {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip,
            };

            CustomConverters.FromServices86(source, target);

            return target;
       }

        public static ZenreTix.Services86.ProductType[] ToServices86(this ZenreTix.CRM.Services.ProductType[] source)
        {
            if (source == null) {
                return null;
            }

            // The output array is exactly as long as the input; empty input gives an empty array.
            var target = new ZenreTix.Services86.ProductType[source.Length];
            for (int i = 0; i < source.Length; i++) {
                target[i] = ToServices86(source[i]);
            }

            return target;
        }

        public static ZenreTix.CRM.Services.ProductType[] FromServices86(this ZenreTix.Services86.ProductType[] source)
        {
            if (source == null) {
                return null;
            }

            var target = new ZenreTix.CRM.Services.ProductType[source.Length];
            for (int i = 0; i < source.Length; i++) {
                // A null element becomes null at the same index instead of raising an error.
                target[i] = FromServices86(source[i]);
            }

            return target;
        }
    }
}
