/*
 * Converts quote version workflow state between ZenreTix.CRM.Services.QuoteVersionWorkflowState
 * and the unqualified QuoteVersionWorkflowState type. Unlike the other converters here, it copies
 * no property directly: ActionButtons, StateImage, UpdatePricesButton and Status are each passed
 * to their own ToServices85 or FromServices85. After that, the matching two-argument overload on
 * the source receives the new object. The array methods apply the single-object methods to each
 * element.
 */
using ZenreTix.Services85;
using ZenreTix.Services85.Converters;


namespace ZenreTix.Services85.Converters
{
    #pragma warning disable 1591

    public static class QuoteVersionWorkflowStateConverter
    {
        public static QuoteVersionWorkflowState ToServices85(this ZenreTix.CRM.Services.QuoteVersionWorkflowState source)
        {
            if (source is null)
                return null;

            // All four properties depend on other converters, so a change in any of those
            // converters takes effect here without editing this file.
            var result = new QuoteVersionWorkflowState
            {
                ActionButtons = source.ActionButtons.ToServices85(),
                StateImage = source.StateImage.ToServices85(),
                UpdatePricesButton = source.UpdatePricesButton.ToServices85(),
                Status = source.Status.ToServices85(),
            };

            // Sees result with all four converted properties already set.
            source.ToServices85(result);

            return result;
        }

        public static ZenreTix.CRM.Services.QuoteVersionWorkflowState FromServices85(this QuoteVersionWorkflowState source)
        {
            if (source is null)
                return null;

            var result = new ZenreTix.CRM.Services.QuoteVersionWorkflowState
            {
                ActionButtons = source.ActionButtons.FromServices85(),
                StateImage = source.StateImage.FromServices85(),
                UpdatePricesButton = source.UpdatePricesButton.FromServices85(),
                Status = source.Status.FromServices85(),
            };

            source.FromServices85(result);

            return result;
        }

        public static QuoteVersionWorkflowState[] ToServices85(this ZenreTix.CRM.Services.QuoteVersionWorkflowState[] source)
        {
            if (source is null)
                return null;

            // result[i] always comes from source[i]; null entries stay null.
            var result = new QuoteVersionWorkflowState[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                result[i] = source[i].ToServices85();
            }

            return result;
        }

        public static ZenreTix.CRM.Services.QuoteVersionWorkflowState[] FromServices85(this QuoteVersionWorkflowState[] source)
        {
            if (source is null)
                return null;

            var result = new ZenreTix.CRM.Services.QuoteVersionWorkflowState[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                result[i] = source[i].FromServices85();
            }

            return result;
        }
    }
}
