/*
 * Converts quote version status information between the CRM service type and the Services86 type,
 * both ways, for single objects or arrays. Each single-object method returns null for null input.
 * Otherwise it runs Status through its own converter, assigns the icon hint and display texts
 * directly, and then hands the source and the result to CustomConverters. The array overloads call
 * the single-object method element by element.
 */
using ZenreTix.Services86;
using ZenreTix.CRM.Services;

namespace ZenreTix.Services86.Converters
{
    public static class QuoteVersionStatusInformationConverter
    {
        public static QuoteVersionStatusInformation ToServices86(this global::ZenreTix.CRM.Services.QuoteVersionStatusInformation source)
        {
            // Null maps to null, which lets the array loops pass null elements through.
            if (source == null)
            {
                return null;
            }
            // Status is converted rather than assigned, while the three display members are
            // assigned as they stand.
            var retVal = new QuoteVersionStatusInformation
            {
                Status = source.Status.ToServices86(),
                IconHint = source.IconHint,
                DisplayMessage = source.DisplayMessage,
                DisplayTooltip = source.DisplayTooltip
            };
            // This is called after the initializer, so any value it sets on retVal overrides the
            // copy.
            global::ZenreTix.Services86.Converters.CustomConverters.ToServices86(source, retVal);

            return retVal;
        }

        public static global::ZenreTix.CRM.Services.QuoteVersionStatusInformation FromServices86(this QuoteVersionStatusInformation source)
        {
            if (source == null)
            {
                return null;
            }
            // These are the same four fields as ToServices86, with Status converted back.
            var retVal = new global::ZenreTix.CRM.Services.QuoteVersionStatusInformation
            {
                Status = source.Status.FromServices86(),
                IconHint = source.IconHint,
                DisplayMessage = source.DisplayMessage,
                DisplayTooltip = source.DisplayTooltip
            };
            global::ZenreTix.Services86.Converters.CustomConverters.FromServices86(source, retVal);

            return retVal;
        }

        public static QuoteVersionStatusInformation[] ToServices86(this global::ZenreTix.CRM.Services.QuoteVersionStatusInformation[] source)
        {
            if (source == null)
            {
                return null;
            }
            // The result keeps the source length, and each element stays at its index.
            QuoteVersionStatusInformation[] retVal = new QuoteVersionStatusInformation[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                retVal[i] = source[i].ToServices86();
            }
            return retVal;
        }

        public static global::ZenreTix.CRM.Services.QuoteVersionStatusInformation[] FromServices86(this QuoteVersionStatusInformation[] source)
        {
            if (source == null)
            {
                return null;
            }
            // This mirrors the forward array overload, with the same length and order.
            global::ZenreTix.CRM.Services.QuoteVersionStatusInformation[] retVal = new global::ZenreTix.CRM.Services.QuoteVersionStatusInformation[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                retVal[i] = source[i].FromServices86();
            }
            return retVal;
        }
    }
}
