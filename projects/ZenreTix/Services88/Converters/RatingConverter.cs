/*
 * Maps ratings, each an id, a value and a tooltip, between the CRM service model and the
 * Services88 model, singly or as arrays. It has the same shape as the Reason, ReasonSold and
 * ReasonStalled converters, and the CustomConverters hook runs after each copy.
 */
using ZenreTix.Services88;

namespace ZenreTix.Services88.Converters
{
    public static class RatingConverter
    {
        public static Rating ToServices88(this ZenreTix.CRM.Services.Rating source)
        {
            if (source == null)
                return null;
            // Id, Value and Tooltip are copied straight across, with no lookup or validation.
            var output = new Rating
            {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip
            };
            CustomConverters.ToServices88(source, output);
            return output;
        }

        public static ZenreTix.CRM.Services.Rating FromServices88(this Rating source)
        {
            if (source == null)
                return null;
            var output = new ZenreTix.CRM.Services.Rating
            {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip
            };
            // Any mapping specific to ratings that these three assignments do not cover is left to
            // this hook.
            CustomConverters.FromServices88(source, output);
            return output;
        }

        public static Rating[] ToServices88(this ZenreTix.CRM.Services.Rating[] source)
        {
            if (source == null)
                return null;
            // A null array gives null. Otherwise the output has one slot per input element, filled
            // in order, with null elements kept as null.
            var output = new Rating[source.Length];
            for (int i = 0; i < source.Length; ++i)
            {
                output[i] = source[i].ToServices88();
            }

            return output;
        }

        public static ZenreTix.CRM.Services.Rating[] FromServices88(this Rating[] source)
        {
            if (source == null)
                return null;
            var output = new ZenreTix.CRM.Services.Rating[source.Length];
            for (int i = 0; i < source.Length; ++i)
            {
                output[i] = source[i].FromServices88();
            }

            return output;
        }
    }
}
