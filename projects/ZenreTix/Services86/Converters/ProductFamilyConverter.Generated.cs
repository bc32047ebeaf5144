/*
 * Maps ProductFamily objects between the CRM.Services and Services86 types, either way. One object
 * is converted by copying Id, Value and Tooltip into a new instance and then calling
 * CustomConverters with both objects. The array overloads apply that single-object step at every
 * index.
 */
namespace ZenreTix.Services86.Converters
{
    public static class ProductFamilyConverter
    {
        public static ZenreTix.Services86.ProductFamily ToServices86(this ZenreTix.CRM.Services.ProductFamily source)
        {
            // A null input gives null back, and no target is built.
            if (source == null) {
                return null;
            }

            var target = new ZenreTix.Services86.ProductFamily()
            {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip,
            };

            // The hook comes after the initializer, so values it sets override the three copied
            // ones.
            CustomConverters.ToServices86(source, target);

            return target;
        }

        public static ZenreTix.CRM.Services.ProductFamily FromServices86(this ZenreTix.Services86.ProductFamily source)
        {
            if (source == null) {
                return null;
            }

            var target = new ZenreTix.CRM.Services.ProductFamily()
            {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip,
            };

            CustomConverters.FromServices86(source, target);

            return target;
       }

        public static ZenreTix.Services86.ProductFamily[] ToServices86(this ZenreTix.CRM.Services.ProductFamily[] source)
        {
            if (source == null) {
                return null;
            }

            // The same length as the source keeps elements at matching indexes; a zero-length
            // input gives a zero-length output.
            var target = new ZenreTix.Services86.ProductFamily[source.Length];
            for (int i = 0; i < source.Length; i++) {
                target[i] = ToServices86(source[i]);
            }

            return target;
        }

        public static ZenreTix.CRM.Services.ProductFamily[] FromServices86(this ZenreTix.Services86.ProductFamily[] source)
        {
            if (source == null) {
                return null;
            }

            var target = new ZenreTix.CRM.Services.ProductFamily[source.Length];
            for (int i = 0; i < source.Length; i++) {
                // Null elements pass through unchanged as null.
                target[i] = FromServices86(source[i]);
            }

            return target;
        }
    }
}
