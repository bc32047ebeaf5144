/*
 * Converts the state of a quote-version button between the CRM service type and the Services87
 * type. The state holds the action, image hint, display and tooltip text, and enabled flag. Action
 * goes through QuoteVersionButtonActionConverter, and the four other properties are assigned as
 * they are. QuoteVersionWorkflowStateConverter calls these methods for its action buttons, state
 * image and update-prices button. The hook runs after the initializer on each result.
 */
using System;
using ZenreTix.Util;
using ZenreTix.Services88.Converters;

namespace ZenreTix.Services87.Converters
{
    public static class QuoteVersionButtonStateConverter
    {
		public static QuoteVersionButtonState ToServices87(this ZenreTix.CRM.Services.QuoteVersionButtonState source)
        {
            // A null button state converts to null, so an absent button in a workflow state stays
            // absent.
            if( source is object)
            {
                QuoteVersionButtonState res = new QuoteVersionButtonState {
							Action = QuoteVersionButtonActionConverter.ToServices87(source.Action), 
							ImageHint = source.ImageHint, 
							DisplayText = source.DisplayText, 
							TooltipText = source.TooltipText, 
							Enabled = source.Enabled, 
					};
					// Called after Action has been converted and the text and flag fields copied,
					// so the hook sees a complete state.
					CustomConverters.ToServices87(source, res);
                return res;
            }

            return null;
        }

        public static ZenreTix.CRM.Services.QuoteVersionButtonState FromServices87(this QuoteVersionButtonState source)
        {
            if( source is object)
            {
                ZenreTix.CRM.Services.QuoteVersionButtonState res = new ZenreTix.CRM.Services.QuoteVersionButtonState {
							Action = QuoteVersionButtonActionConverter.FromServices87(source.Action), 
							ImageHint = source.ImageHint, 
							DisplayText = source.DisplayText, 
							TooltipText = source.TooltipText, 
							Enabled = source.Enabled, 
					};
					// Same ordering on the way back: the converted Action and copied fields are
					// set first, then the hook runs.
					CustomConverters.FromServices87(source, res);
                return res;
            }

            return null;
        }

        public static QuoteVersionButtonState[] ToServices87(this ZenreTix.CRM.Services.QuoteVersionButtonState[] source)
        {
            if( source == null)
            {
                return null;
            }

            // Keeps the number and order of buttons; null entries pass through as null.
            var results = new QuoteVersionButtonState[source.Length];
            for( var i = 0; i < source.Length; i++)
            {
                results[i] = ToServices87(source[i]);
            }

            return results;
        }

        public static ZenreTix.CRM.Services.QuoteVersionButtonState[] FromServices87(this QuoteVersionButtonState[] source)
        {
            if( source == null)
            {
                return null;
            }
            // The reverse array conversion applies the FromServices87 single-state overload per
            // index.
            var results = new ZenreTix.CRM.Services.QuoteVersionButtonState[source.Length];
            for( var i = 0; i < source.Length; i++)
            {
                results[i] = FromServices87(source[i]);
            }
            return results; 
        }

    }
}
