/*
 * Maps reasons, each an id, a value and a tooltip, between the CRM service model and the
 * Services88 model, for single objects and arrays. Single objects are copied field by field and
 * then passed to the CustomConverters hook; the array methods loop over the single-object methods.
 */
using ZenreTix.Services88;

namespace ZenreTix.Services88.Converters
{
    public static class ReasonConverter
    {
        public static Reason ToServices88(this ZenreTix.CRM.Services.Reason source)
        {
            if (source == null)
                return null;
            // All three fields are copied as they are, so a round trip returns the same Id, Value
            // and Tooltip unless a hook changes them.
            var output = new Reason
            {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip
            };
            CustomConverters.ToServices88(source, output);
            return output;
        }

        public static ZenreTix.CRM.Services.Reason FromServices88(this Reason source)
        {
            if (source == null)
                return null;
            var output = new ZenreTix.CRM.Services.Reason
            {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip
            };
            // The hook sees the completed output and can change it before it is returned.
            CustomConverters.FromServices88(source, output);
            return output;
        }

        public static Reason[] ToServices88(this ZenreTix.CRM.Services.Reason[] source)
        {
            if (source == null)
                return null;
            // An empty array gives an empty array, and a null element stays null because the
            // extension method returns null for it.
            var output = new Reason[source.Length];
            for (int i = 0; i < source.Length; ++i)
            {
                output[i] = source[i].ToServices88();
            }

            return output;
        }

        public static ZenreTix.CRM.Services.Reason[] FromServices88(this Reason[] source)
        {
            if (source == null)
                return null;
            var output = new ZenreTix.CRM.Services.Reason[source.Length];
            for (int i = 0; i < source.Length; ++i)
            {
                output[i] = source[i].FromServices88();
            }

            return output;
        }
    }
}
