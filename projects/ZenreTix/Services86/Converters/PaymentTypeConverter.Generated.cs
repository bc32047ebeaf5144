/*
 * Maps PaymentType objects between the CRM.Services and Services86 types, either way. Each object
 * is rebuilt by copying Id, Value and Tooltip by name. CustomConverters is then called with the
 * source and the new target. Arrays are handled by converting every element through the
 * single-object method and storing it at the same index.
 */
namespace ZenreTix.Services86.Converters
{
    public static class PaymentTypeConverter
    {
        public static ZenreTix.Services86.PaymentType ToServices86(this ZenreTix.CRM.Services.PaymentType source)
        {
            // A null argument returns null immediately, and the custom hook is skipped.
            if (source == null) {
                return null;
            }

            var target = new ZenreTix.Services86.PaymentType()
            {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip,
            };

            // Runs after the initializer, so its changes take effect over the plain copy.
            CustomConverters.ToServices86(source, target);

            return target;
        }

        public static ZenreTix.CRM.Services.PaymentType FromServices86(this ZenreTix.Services86.PaymentType source)
        {
            if (source == null) {
                return null;
            }

            var target = new ZenreTix.CRM.Services.PaymentType()
            {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip,
            };

            CustomConverters.FromServices86(source, target);

            return target;
       }

        public static ZenreTix.Services86.PaymentType[] ToServices86(this ZenreTix.CRM.Services.PaymentType[] source)
        {
            if (source == null) {
                return null;
            }

            // Same length as the source; an empty input returns an empty array, not null.
            var target = new ZenreTix.Services86.PaymentType[source.Length];
            for (int i = 0; i < source.Length; i++) {
                target[i] = ToServices86(source[i]);
            }

            return target;
        }

        public static ZenreTix.CRM.Services.PaymentType[] FromServices86(this ZenreTix.Services86.PaymentType[] source)
        {
            if (source == null) {
                return null;
            }

            var target = new ZenreTix.CRM.Services.PaymentType[source.Length];
            for (int i = 0; i < source.Length; i++) {
                // A null element yields null, so [p, null, q] becomes [p', null, q'].
                target[i] = FromServices86(source[i]);
            }

            return target;
        }
    }
}
