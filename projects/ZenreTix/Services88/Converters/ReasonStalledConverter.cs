/*
 * Maps stalled reasons, each an id, a value and a tooltip, between the CRM service model and the
 * Services88 model, for single objects and arrays. A null input always gives a null output, and
 * the CustomConverters hook gets the last word on each converted object.
 */
using ZenreTix.Services88;

namespace ZenreTix.Services88.Converters
{
    public static class ReasonStalledConverter
    {
        public static ReasonStalled ToServices88(this ZenreTix.CRM.Services.ReasonStalled source)
        {
            if (source == null)
                return null;
            // The three properties are copied one-to-one. A property added to both types has to be
            // listed here and in FromServices88 below.
            var output = new ReasonStalled
            {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip
            };
            CustomConverters.ToServices88(source, output);
            return output;
        }

        public static ZenreTix.CRM.Services.ReasonStalled FromServices88(this ReasonStalled source)
        {
            if (source == null)
                return null;
            var output = new ZenreTix.CRM.Services.ReasonStalled
            {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip
            };
            // The hook receives the source as well, so it can copy values that are not mapped
            // above.
            CustomConverters.FromServices88(source, output);
            return output;
        }

        public static ReasonStalled[] ToServices88(this ZenreTix.CRM.Services.ReasonStalled[] source)
        {
            if (source == null)
                return null;
            // Each element is converted with the single-object method, so null elements stay null
            // in the same position.
            var output = new ReasonStalled[source.Length];
            for (int i = 0; i < source.Length; ++i)
            {
                output[i] = source[i].ToServices88();
            }

            return output;
        }

        public static ZenreTix.CRM.Services.ReasonStalled[] FromServices88(this ReasonStalled[] source)
        {
            if (source == null)
                return null;
            var output = new ZenreTix.CRM.Services.ReasonStalled[source.Length];
            for (int i = 0; i < source.Length; ++i)
            {
                output[i] = source[i].FromServices88();
            }

            return output;
        }
    }
}
