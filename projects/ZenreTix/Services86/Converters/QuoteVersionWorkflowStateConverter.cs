/*
 * Converts quote version workflow state between the CRM service model and the Services86 model in
 * both directions. Unlike a flat copy, every property here is itself converted. The three
 * button-state properties go through QuoteVersionButtonStateConverter and the status goes through
 * QuoteVersionStatusInformationConverter, both called in static form. CustomConverters then gets
 * the source and the fully built target, and the array methods apply the single-object conversion
 * to each index.
 */
using System.Runtime.Serialization;
using Serializer = System.Runtime.Serialization.DataContractSerializer;
using ZenreTix.CRM.Services;

namespace ZenreTix.Services86.Converters
{
    public static class QuoteVersionWorkflowStateConverter
    {
	    public static QuoteVersionWorkflowState ToServices86(this ZenreTix.CRM.Services.QuoteVersionWorkflowState source)
        {
            if (source == null) return null;
            // The three button properties share one converter, so a change to how button states
            // map affects ActionButtons, StateImage and UpdatePricesButton together.
            QuoteVersionWorkflowState target = new QuoteVersionWorkflowState()
            {
                ActionButtons = QuoteVersionButtonStateConverter.ToServices86(source.ActionButtons),
                StateImage = QuoteVersionButtonStateConverter.ToServices86(source.StateImage),
                UpdatePricesButton = QuoteVersionButtonStateConverter.ToServices86(source.UpdatePricesButton),
                Status = QuoteVersionStatusInformationConverter.ToServices86(source.Status),
            };
            // Called only after the nested conversions have run, so it sees target with all four
            // properties already filled.
            CustomConverters.ToServices86(source, target);
            return target;
        }

        public static ZenreTix.CRM.Services.QuoteVersionWorkflowState FromServices86(this ZenreTix.Services86.QuoteVersionWorkflowState source)
        {
            if (source == null) return null;
            var target = new ZenreTix.CRM.Services.QuoteVersionWorkflowState()
            {
                ActionButtons = QuoteVersionButtonStateConverter.FromServices86(source.ActionButtons),
                StateImage = QuoteVersionButtonStateConverter.FromServices86(source.StateImage),
                UpdatePricesButton = QuoteVersionButtonStateConverter.FromServices86(source.UpdatePricesButton),
                Status = QuoteVersionStatusInformationConverter.FromServices86(source.Status),
            };
            CustomConverters.FromServices86(source, target);
            return target;
        }

        /// <summary>
        /// A null array in gives null out; otherwise the result is a new array of equal length,
        /// each slot filled from the same index in source.
        /// </summary>
        public static QuoteVersionWorkflowState[] ToServices86(this ZenreTix.CRM.Services.QuoteVersionWorkflowState[] source)
        {
            if (source == null) return null;
            QuoteVersionWorkflowState[] target = new QuoteVersionWorkflowState[source.Length];
            for (int i = 0; i < source.Length; i++)
                target[i] = source[i].ToServices86();
            return target;
        }

        public static ZenreTix.CRM.Services.QuoteVersionWorkflowState[] FromServices86(this ZenreTix.Services86.QuoteVersionWorkflowState[] source)
        {
            if (source == null) return null;
            ZenreTix.CRM.Services.QuoteVersionWorkflowState[] target = new ZenreTix.CRM.Services.QuoteVersionWorkflowState[source.Length];
            for (int i = 0; i < source.Length; i++)
                target[i] = source[i].FromServices86();
            return target;
        }
    }
}
