/*
 * Maps sold reasons, each an id, a value and a tooltip, between the CRM service model and the
 * Services88 model, singly or in arrays. Each object is copied field by field, and the
 * CustomConverters hook is applied afterwards.
 */
using ZenreTix.Services88;

namespace ZenreTix.Services88.Converters
{
    public static class ReasonSoldConverter
    {
        public static ReasonSold ToServices88(this ZenreTix.CRM.Services.ReasonSold source)
        {
            if (source == null)
                return null;
            // No field is transformed, so Value and Tooltip reach the Services88 object exactly as
            // they are in the CRM object.
            var output = new ReasonSold
            {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip
            };
            CustomConverters.ToServices88(source, output);
            return output;
        }

        public static ZenreTix.CRM.Services.ReasonSold FromServices88(this ReasonSold source)
        {
            if (source == null)
                return null;
            var output = new ZenreTix.CRM.Services.ReasonSold
            {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip
            };
            // Because this call comes last, anything the hook writes to output takes priority over
            // the copied fields.
            CustomConverters.FromServices88(source, output);
            return output;
        }

        public static ReasonSold[] ToServices88(this ZenreTix.CRM.Services.ReasonSold[] source)
        {
            if (source == null)
                return null;
            // The output array mirrors the input: it has the same length and order, and null
            // elements are preserved as null.
            var output = new ReasonSold[source.Length];
            for (int i = 0; i < source.Length; ++i)
            {
                output[i] = source[i].ToServices88();
            }

            return output;
        }

        public static ZenreTix.CRM.Services.ReasonSold[] FromServices88(this ReasonSold[] source)
        {
            if (source == null)
                return null;
            var output = new ZenreTix.CRM.Services.ReasonSold[source.Length];
            for (int i = 0; i < source.Length; ++i)
            {
                output[i] = source[i].FromServices88();
            }

            return output;
        }
    }
}
