/*
 * Converts quote version status information between the CRM service model and the Services88
 * model, singly or as arrays. The information is a quote status plus the icon hint, message and
 * tooltip used to display it. Status goes through QuoteStatusConverter, the three strings are
 * copied, and the CustomConverters hook runs last. QuoteVersionWorkflowStateConverter uses this
 * converter for its Status property.
 */
using ZenreTix.Services88;

namespace ZenreTix.Services88.Converters
{
    public static class QuoteVersionStatusInformationConverter
    {
        public static QuoteVersionStatusInformation ToServices88(this ZenreTix.CRM.Services.QuoteVersionStatusInformation source)
        {
            if (source == null)
                return null;
            // Status uses the same QuoteStatusConverter as QuoteVersion.Status, so a status value
            // is mapped the same way in both records.
            var output = new QuoteVersionStatusInformation
            {
                Status = QuoteStatusConverter.ToServices88(source.Status),
                IconHint = source.IconHint,
                DisplayMessage = source.DisplayMessage,
                DisplayTooltip = source.DisplayTooltip
            };
            CustomConverters.ToServices88(source, output);
            return output;
        }

        public static ZenreTix.CRM.Services.QuoteVersionStatusInformation FromServices88(this QuoteVersionStatusInformation source)
        {
            if (source == null)
                return null;
            var output = new ZenreTix.CRM.Services.QuoteVersionStatusInformation
            {
                Status = QuoteStatusConverter.FromServices88(source.Status),
                IconHint = source.IconHint,
                DisplayMessage = source.DisplayMessage,
                DisplayTooltip = source.DisplayTooltip
            };
            // The output is fully populated from source before the hook runs, so the hook can read
            // every field.
            CustomConverters.FromServices88(source, output);
            return output;
        }

        public static QuoteVersionStatusInformation[] ToServices88(this ZenreTix.CRM.Services.QuoteVersionStatusInformation[] source)
        {
            if (source == null)
                return null;
            // A null array returns null; otherwise each element is converted in place order.
            var output = new QuoteVersionStatusInformation[source.Length];
            for (int i = 0; i < source.Length; ++i)
            {
                output[i] = source[i].ToServices88();
            }

            return output;
        }

        public static ZenreTix.CRM.Services.QuoteVersionStatusInformation[] FromServices88(this QuoteVersionStatusInformation[] source)
        {
            if (source == null)
                return null;
            // This is the reverse of the loop above, with the same rules: the length is kept and
            // null elements stay null.
            var output = new ZenreTix.CRM.Services.QuoteVersionStatusInformation[source.Length];
            for (int i = 0; i < source.Length; ++i)
            {
                output[i] = source[i].FromServices88();
            }

            return output;
        }
    }
}
