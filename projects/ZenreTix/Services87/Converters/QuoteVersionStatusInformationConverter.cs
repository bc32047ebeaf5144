/*
 * Converts quote-version status information between the CRM service type and the Services87 type.
 * The information holds a status, an icon hint, and a display message and tooltip. Status goes
 * through QuoteStatusConverter, the same converter QuoteLineConverter uses for a line's status,
 * and the three strings are assigned directly. QuoteVersionWorkflowStateConverter uses these
 * methods for its Status member. CustomConverters runs after the initializer in both directions.
 */
using ZenreTix.Util;
using ZenreTix.Services88.Converters;

namespace ZenreTix.Services87.Converters
{
    public static class QuoteVersionStatusInformationConverter
    {
		public static QuoteVersionStatusInformation ToServices87(this ZenreTix.CRM.Services.QuoteVersionStatusInformation source)
        {
            // A null status object yields null rather than a default status.
            if( source is object)
            {
                QuoteVersionStatusInformation res = new QuoteVersionStatusInformation {
							Status = QuoteStatusConverter.ToServices87(source.Status), 
							IconHint = source.IconHint, 
							DisplayMessage = source.DisplayMessage, 
							DisplayTooltip = source.DisplayTooltip, 
					};
					// The hook runs once Status is converted and the message fields are copied.
					CustomConverters.ToServices87(source, res);
                return res;
            }

            return null;
        }

        public static ZenreTix.CRM.Services.QuoteVersionStatusInformation FromServices87(this QuoteVersionStatusInformation source)
        {
            if( source is object)
            {
                ZenreTix.CRM.Services.QuoteVersionStatusInformation res = new ZenreTix.CRM.Services.QuoteVersionStatusInformation {
							Status = QuoteStatusConverter.FromServices87(source.Status), 
							IconHint = source.IconHint, 
							DisplayMessage = source.DisplayMessage, 
							DisplayTooltip = source.DisplayTooltip, 
					};
					// The reverse direction converts Status back with
					// QuoteStatusConverter.FromServices87 before the hook runs.
					CustomConverters.FromServices87(source, res);
                return res;
            }

            return null;
        }

        public static QuoteVersionStatusInformation[] ToServices87(this ZenreTix.CRM.Services.QuoteVersionStatusInformation[] source)
        {
            if( source == null)
            {
                return null;
            }

            // Array conversion is one for one in the same order; a null entry stays null.
            var results = new QuoteVersionStatusInformation[source.Length];
            for( var i = 0; i < source.Length; i++)
            {
                results[i] = ToServices87(source[i]);
            }

            return results;
        }

        public static ZenreTix.CRM.Services.QuoteVersionStatusInformation[] FromServices87(this QuoteVersionStatusInformation[] source)
        {
            if( source == null)
            {
                return null;
            }
            // The reverse loop fills each slot with the FromServices87 single-object overload.
            var results = new ZenreTix.CRM.Services.QuoteVersionStatusInformation[source.Length];
            for( var i = 0; i < source.Length; i++)
            {
                results[i] = FromServices87(source[i]);
            }
            return results; 
        }

    }
}
