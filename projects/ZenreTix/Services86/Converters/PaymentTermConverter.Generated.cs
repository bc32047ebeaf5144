/*
 * Converts PaymentTerm objects between the CRM.Services and Services86 types in both directions.
 * The single-object methods copy the three properties Id, Value and Tooltip into a new object,
 * then let CustomConverters finish the target. The array overloads loop over the input and call
 * the single-object method for each element.
 */
namespace ZenreTix.Services86.Converters
{
    public static class PaymentTermConverter
    {
        public static ZenreTix.Services86.PaymentTerm ToServices86(this ZenreTix.CRM.Services.PaymentTerm source)
        {
            // Null in returns null out, before any target is allocated.
            if (source == null) {
                return null;
            }

            var target = new ZenreTix.Services86.PaymentTerm()
            {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip,
            };

            // The hook runs last, so values it writes take the place of the copied Id, Value or
            // Tooltip.
            CustomConverters.ToServices86(source, target);

            return target;
        }

        public static ZenreTix.CRM.Services.PaymentTerm FromServices86(this ZenreTix.Services86.PaymentTerm source)
        {
            if (source == null) {
                return null;
            }

            var target = new ZenreTix.CRM.Services.PaymentTerm()
            {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip,
            };

            CustomConverters.FromServices86(source, target);

            return target;
       }

        public static ZenreTix.Services86.PaymentTerm[] ToServices86(this ZenreTix.CRM.Services.PaymentTerm[] source)
        {
            if (source == null) {
                return null;
            }

            // The result array has the input's length, so index i always corresponds; empty stays
            // empty.
            var target = new ZenreTix.Services86.PaymentTerm[source.Length];
            for (int i = 0; i < source.Length; i++) {
                target[i] = ToServices86(source[i]);
            }

            return target;
        }

        public static ZenreTix.CRM.Services.PaymentTerm[] FromServices86(this ZenreTix.Services86.PaymentTerm[] source)
        {
            if (source == null) {
                return null;
            }

            var target = new ZenreTix.CRM.Services.PaymentTerm[source.Length];
            for (int i = 0; i < source.Length; i++) {
                // Null elements are converted to null rather than skipped or rejected.
                target[i] = FromServices86(source[i]);
            }

            return target;
        }
    }
}
