/*
 * Converts quote version button states between the CRM service model and the Services88 model, for
 * single objects and arrays. Action is converted through QuoteVersionButtonActionConverter, while
 * the image hint, display text, tooltip and enabled flag are copied directly.
 * QuoteVersionWorkflowStateConverter calls this converter for its buttons and state image, so
 * changes here also show up in converted workflow states.
 */
using System;

using ZenreTix.Services88;

namespace ZenreTix.Services88.Converters
{
    public static class QuoteVersionButtonStateConverter
    {
        public static QuoteVersionButtonState ToServices88(this ZenreTix.CRM.Services.QuoteVersionButtonState source)
        {
            if (source == null)
                return null;
            var output = new QuoteVersionButtonState
            {
                Action = QuoteVersionButtonActionConverter.ToServices88(source.Action),
                ImageHint = source.ImageHint,
                DisplayText = source.DisplayText,
                TooltipText = source.TooltipText,
                Enabled = source.Enabled
            };
            CustomConverters.ToServices88(source, output);
            return output;
        }

        public static ZenreTix.CRM.Services.QuoteVersionButtonState FromServices88(this QuoteVersionButtonState source)
        {
            if (source == null)
                return null;
            var output = new ZenreTix.CRM.Services.QuoteVersionButtonState
            {
                Action = QuoteVersionButtonActionConverter.FromServices88(source.Action),
                ImageHint = source.ImageHint,
                DisplayText = source.DisplayText,
                TooltipText = source.TooltipText,
                Enabled = source.Enabled
            };
            // The hook runs last, so a value it writes to output overrides the one copied from
            // source.
            CustomConverters.FromServices88(source, output);
            return output;
        }

        public static QuoteVersionButtonState[] ToServices88(this ZenreTix.CRM.Services.QuoteVersionButtonState[] source)
        {
            if (source == null)
                return null;
            // Each element is converted by the single-object method above, so a null array gives
            // null and a null element stays null in the same slot.
            var output = new QuoteVersionButtonState[source.Length];
            for (int i = 0; i < source.Length; ++i)
            {
                output[i] = source[i].ToServices88();
            }

            return output;
        }

        public static ZenreTix.CRM.Services.QuoteVersionButtonState[] FromServices88(this QuoteVersionButtonState[] source)
        {
            if (source == null)
                return null;
            var output = new ZenreTix.CRM.Services.QuoteVersionButtonState[source.Length];
            for (int i = 0; i < source.Length; ++i)
            {
                output[i] = source[i].FromServices88();
            }

            return output;
        }
    }
}
