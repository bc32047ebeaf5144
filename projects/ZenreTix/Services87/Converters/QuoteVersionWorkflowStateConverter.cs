/*
 * Converts the workflow state shown for a quote version between the CRM service type and the
 * Services87 type. The state is built only from converted members: three button-state properties
 * go through QuoteVersionButtonStateConverter, and Status goes through
 * QuoteVersionStatusInformationConverter. No property is assigned directly. Converting one state
 * therefore runs the nested converters, each with its own CustomConverters hook, before this
 * file's hook runs on the outer object.
 */
using ZenreTix.Util;
using ZenreTix.Services88.Converters;

namespace ZenreTix.Services87.Converters
{
    public static class QuoteVersionWorkflowStateConverter
    {
		public static QuoteVersionWorkflowState ToServices87(this ZenreTix.CRM.Services.QuoteVersionWorkflowState source)
        {
            // A null workflow state returns null before any nested converter is called.
            if( source is object)
            {
                // The same converter handles ActionButtons, StateImage and UpdatePricesButton. The
                // compiler picks its single-object or array overload from each property's type.
                QuoteVersionWorkflowState res = new QuoteVersionWorkflowState {
							ActionButtons = QuoteVersionButtonStateConverter.ToServices87(source.ActionButtons), 
							StateImage = QuoteVersionButtonStateConverter.ToServices87(source.StateImage), 
							UpdatePricesButton = QuoteVersionButtonStateConverter.ToServices87(source.UpdatePricesButton), 
							Status = QuoteVersionStatusInformationConverter.ToServices87(source.Status), 
					};
					// The nested button and status conversions, including their hooks, have
					// completed by this point, so this hook sees fully converted members.
					CustomConverters.ToServices87(source, res);
                return res;
            }

            return null;
        }

        public static ZenreTix.CRM.Services.QuoteVersionWorkflowState FromServices87(this QuoteVersionWorkflowState source)
        {
            if( source is object)
            {
                ZenreTix.CRM.Services.QuoteVersionWorkflowState res = new ZenreTix.CRM.Services.QuoteVersionWorkflowState {
							ActionButtons = QuoteVersionButtonStateConverter.FromServices87(source.ActionButtons), 
							StateImage = QuoteVersionButtonStateConverter.FromServices87(source.StateImage), 
							UpdatePricesButton = QuoteVersionButtonStateConverter.FromServices87(source.UpdatePricesButton), 
							Status = QuoteVersionStatusInformationConverter.FromServices87(source.Status), 
					};
					// The outer hook on the CRM side also runs only after the nested
					// FromServices87 conversions finish.
					CustomConverters.FromServices87(source, res);
                return res;
            }

            return null;
        }

        public static QuoteVersionWorkflowState[] ToServices87(this ZenreTix.CRM.Services.QuoteVersionWorkflowState[] source)
        {
            if( source == null)
            {
                return null;
            }

            // Each workflow state is converted at the same index, so an empty array stays empty
            // and null entries stay null.
            var results = new QuoteVersionWorkflowState[source.Length];
            for( var i = 0; i < source.Length; i++)
            {
                results[i] = ToServices87(source[i]);
            }

            return results;
        }

        public static ZenreTix.CRM.Services.QuoteVersionWorkflowState[] FromServices87(this QuoteVersionWorkflowState[] source)
        {
            if( source == null)
            {
                return null;
            }
            // The reverse loop calls the FromServices87 single-object overload for every element.
            var results = new ZenreTix.CRM.Services.QuoteVersionWorkflowState[source.Length];
            for( var i = 0; i < source.Length; i++)
            {
                results[i] = FromServices87(source[i]);
            }
            return results; 
        }

    }
}
