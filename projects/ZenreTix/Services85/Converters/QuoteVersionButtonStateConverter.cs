/*
 * Converts quote version button states between ZenreTix.CRM.Services.QuoteVersionButtonState and
 * the unqualified QuoteVersionButtonState type. Action is the one property that goes through its
 * own converter; the image hint, display text, tooltip text and Enabled flag are copied directly.
 * Each single-object method ends by handing the new object to the matching two-argument overload
 * on the source, and the array methods convert element by element.
 */
using ZenreTix.Services85;
using ZenreTix.Services85.Converters;


namespace ZenreTix.Services85.Converters
{
    #pragma warning disable 1591

    public static class QuoteVersionButtonStateConverter
    {
        public static QuoteVersionButtonState ToServices85(this ZenreTix.CRM.Services.QuoteVersionButtonState source)
        {
            if (source is null)
                return null;

            // Action uses the ToServices85 extension for its own type, so a change to how actions
            // map is made there, not here.
            var result = new QuoteVersionButtonState
            {
                Action = source.Action.ToServices85(),
                ImageHint = source.ImageHint,
                DisplayText = source.DisplayText,
                TooltipText = source.TooltipText,
                Enabled = source.Enabled,
            };

            // Runs after all five properties are set on result.
            source.ToServices85(result);

            return result;
        }

        public static ZenreTix.CRM.Services.QuoteVersionButtonState FromServices85(this QuoteVersionButtonState source)
        {
            if (source is null)
                return null;

            var result = new ZenreTix.CRM.Services.QuoteVersionButtonState
            {
                Action = source.Action.FromServices85(),
                ImageHint = source.ImageHint,
                DisplayText = source.DisplayText,
                TooltipText = source.TooltipText,
                Enabled = source.Enabled,
            };

            source.FromServices85(result);

            return result;
        }

        public static QuoteVersionButtonState[] ToServices85(this ZenreTix.CRM.Services.QuoteVersionButtonState[] source)
        {
            if (source is null)
                return null;

            // Null elements stay null at their index because the single-object converter returns
            // null for them.
            var result = new QuoteVersionButtonState[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                result[i] = source[i].ToServices85();
            }

            return result;
        }

        public static ZenreTix.CRM.Services.QuoteVersionButtonState[] FromServices85(this QuoteVersionButtonState[] source)
        {
            if (source is null)
                return null;

            var result = new ZenreTix.CRM.Services.QuoteVersionButtonState[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                result[i] = source[i].FromServices85();
            }

            return result;
        }
    }
}
