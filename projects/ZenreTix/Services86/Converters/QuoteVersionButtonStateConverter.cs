/*
 * Converts quote version button states between the CRM service type and the Services86 type, both
 * ways and for single objects or arrays. A single-object call returns null on null input.
 * Otherwise it sends Action through its own converter, assigns the remaining fields directly, and
 * then passes the source and the result to CustomConverters. The array overloads apply the
 * single-object method to each element.
 */
using System;
using ZenreTix.Services86;
using ZenreTix.CRM.Services;

namespace ZenreTix.Services86.Converters
{
    public static class QuoteVersionButtonStateConverter
    {
        public static QuoteVersionButtonState ToServices86(this global::ZenreTix.CRM.Services.QuoteVersionButtonState source)
        {
            // A null source returns null, so null array elements stay null.
            if (source == null)
            {
                return null;
            }
            // Action is the only member passed through a converter. The text, hint and Enabled
            // values are assigned as they stand.
            var retVal = new QuoteVersionButtonState
            {
                Action = source.Action.ToServices86(),
                ImageHint = source.ImageHint,
                DisplayText = source.DisplayText,
                TooltipText = source.TooltipText,
                Enabled = source.Enabled
            };
            // The hook runs after the initializer, so what it writes to retVal replaces the copied
            // values.
            global::ZenreTix.Services86.Converters.CustomConverters.ToServices86(source, retVal);

            return retVal;
        }

        public static global::ZenreTix.CRM.Services.QuoteVersionButtonState FromServices86(this QuoteVersionButtonState source)
        {
            if (source == null)
            {
                return null;
            }
            // These are the same fields in reverse, with Action converted back through
            // FromServices86.
            var retVal = new global::ZenreTix.CRM.Services.QuoteVersionButtonState
            {
                Action = source.Action.FromServices86(),
                ImageHint = source.ImageHint,
                DisplayText = source.DisplayText,
                TooltipText = source.TooltipText,
                Enabled = source.Enabled
            };
            global::ZenreTix.Services86.Converters.CustomConverters.FromServices86(source, retVal);

            return retVal;
        }

        public static QuoteVersionButtonState[] ToServices86(this global::ZenreTix.CRM.Services.QuoteVersionButtonState[] source)
        {
            if (source == null)
            {
                return null;
            }
            // The output has the same length and element order as source.
            QuoteVersionButtonState[] retVal = new QuoteVersionButtonState[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                retVal[i] = source[i].ToServices86();
            }
            return retVal;
        }

        public static global::ZenreTix.CRM.Services.QuoteVersionButtonState[] FromServices86(this QuoteVersionButtonState[] source)
        {
            if (source == null)
            {
                return null;
            }
            // This is the reverse of the array overload above, with the same length, order and
            // null handling.
            global::ZenreTix.CRM.Services.QuoteVersionButtonState[] retVal = new global::ZenreTix.CRM.Services.QuoteVersionButtonState[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                retVal[i] = source[i].FromServices86();
            }
            return retVal;
        }
    }
}
