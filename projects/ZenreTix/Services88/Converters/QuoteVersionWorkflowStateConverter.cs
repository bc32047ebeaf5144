/*
 * Converts the workflow state behind a quote version's actions between the CRM service model and
 * the Services88 model: action buttons, a state image, an update-prices button and status
 * information. The button members all go through QuoteVersionButtonStateConverter, and the status
 * goes through QuoteVersionStatusInformationConverter. Apart from calling the CustomConverters
 * hook, the converter has no field logic of its own.
 */
using ZenreTix.Services88;

namespace ZenreTix.Services88.Converters
{
    public static class QuoteVersionWorkflowStateConverter
    {
        public static QuoteVersionWorkflowState ToServices88(this ZenreTix.CRM.Services.QuoteVersionWorkflowState source)
        {
            if (source == null)
                return null;
            var output = new QuoteVersionWorkflowState
            {
                ActionButtons = QuoteVersionButtonStateConverter.ToServices88(source.ActionButtons),
                StateImage = QuoteVersionButtonStateConverter.ToServices88(source.StateImage),
                UpdatePricesButton = QuoteVersionButtonStateConverter.ToServices88(source.UpdatePricesButton),
                Status = QuoteVersionStatusInformationConverter.ToServices88(source.Status)
            };
            // By the time the hook runs, every nested button and status object has already been
            // converted.
            CustomConverters.ToServices88(source, output);
            return output;
        }

        public static ZenreTix.CRM.Services.QuoteVersionWorkflowState FromServices88(this QuoteVersionWorkflowState source)
        {
            if (source == null)
                return null;
            var output = new ZenreTix.CRM.Services.QuoteVersionWorkflowState
            {
                ActionButtons = QuoteVersionButtonStateConverter.FromServices88(source.ActionButtons),
                StateImage = QuoteVersionButtonStateConverter.FromServices88(source.StateImage),
                UpdatePricesButton = QuoteVersionButtonStateConverter.FromServices88(source.UpdatePricesButton),
                Status = QuoteVersionStatusInformationConverter.FromServices88(source.Status)
            };
            // The reverse hook gets the Services88 source and the CRM output, matching the order
            // of arguments used in the forward direction.
            CustomConverters.FromServices88(source, output);
            return output;
        }

        public static QuoteVersionWorkflowState[] ToServices88(this ZenreTix.CRM.Services.QuoteVersionWorkflowState[] source)
        {
            if (source == null)
                return null;
            // Each element is converted by the single-object method, so a null element becomes
            // null in the same slot.
            var output = new QuoteVersionWorkflowState[source.Length];
            for (int i = 0; i < source.Length; ++i)
            {
                output[i] = source[i].ToServices88();
            }

            return output;
        }

        public static ZenreTix.CRM.Services.QuoteVersionWorkflowState[] FromServices88(this QuoteVersionWorkflowState[] source)
        {
            if (source == null)
                return null;
            var output = new ZenreTix.CRM.Services.QuoteVersionWorkflowState[source.Length];
            for (int i = 0; i < source.Length; ++i)
            {
                output[i] = source[i].FromServices88();
            }

            return output;
        }
    }
}
