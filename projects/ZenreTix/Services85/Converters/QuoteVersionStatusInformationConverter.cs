/*
 * Converts quote version status information, a status plus icon hint, display message and tooltip,
 * between ZenreTix.CRM.Services.QuoteVersionStatusInformation and the unqualified
 * QuoteVersionStatusInformation type. Status is mapped by its own converter while the other three
 * values are copied directly. Each single-object method closes by passing the new object to the
 * matching two-argument overload on the source, and arrays are converted element by element.
 */
using ZenreTix.Services85;
using ZenreTix.Services85.Converters;


namespace ZenreTix.Services85.Converters
{
    #pragma warning disable 1591

    public static class QuoteVersionStatusInformationConverter
    {
        public static QuoteVersionStatusInformation ToServices85(this ZenreTix.CRM.Services.QuoteVersionStatusInformation source)
        {
            if (source is null)
                return null;

            // Only Status is converted through its own ToServices85; IconHint, DisplayMessage and
            // DisplayTooltip are assigned as is.
            var result = new QuoteVersionStatusInformation
            {
                Status = source.Status.ToServices85(),
                IconHint = source.IconHint,
                DisplayMessage = source.DisplayMessage,
                DisplayTooltip = source.DisplayTooltip,
            };

            // Runs once the four properties are in place.
            source.ToServices85(result);

            return result;
        }

        public static ZenreTix.CRM.Services.QuoteVersionStatusInformation FromServices85(this QuoteVersionStatusInformation source)
        {
            if (source is null)
                return null;

            var result = new ZenreTix.CRM.Services.QuoteVersionStatusInformation
            {
                Status = source.Status.FromServices85(),
                IconHint = source.IconHint,
                DisplayMessage = source.DisplayMessage,
                DisplayTooltip = source.DisplayTooltip,
            };

            source.FromServices85(result);

            return result;
        }

        public static QuoteVersionStatusInformation[] ToServices85(this ZenreTix.CRM.Services.QuoteVersionStatusInformation[] source)
        {
            if (source is null)
                return null;

            // Same length and order as the source; a null entry stays null.
            var result = new QuoteVersionStatusInformation[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                result[i] = source[i].ToServices85();
            }

            return result;
        }

        public static ZenreTix.CRM.Services.QuoteVersionStatusInformation[] FromServices85(this QuoteVersionStatusInformation[] source)
        {
            if (source is null)
                return null;

            var result = new ZenreTix.CRM.Services.QuoteVersionStatusInformation[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                result[i] = source[i].FromServices85();
            }

            return result;
        }
    }
}
