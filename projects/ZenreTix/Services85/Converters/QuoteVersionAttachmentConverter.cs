/*
 * Converts quote version attachment entries, each a document id and an Included flag, between
 * ZenreTix.CRM.Services.QuoteVersionAttachment and the unqualified QuoteVersionAttachment type.
 * Each direction copies both values directly, then calls the matching two-argument overload on the
 * source with the new object. The array methods convert index by index through the single-object
 * methods and keep null arrays null.
 */
using ZenreTix.Services85;
using ZenreTix.Services85.Converters;


namespace ZenreTix.Services85.Converters
{
    #pragma warning disable 1591

    public static class QuoteVersionAttachmentConverter
    {
        public static QuoteVersionAttachment ToServices85(this ZenreTix.CRM.Services.QuoteVersionAttachment source)
        {
            if (source is null)
                return null;

            var result = new QuoteVersionAttachment
            {
                DocumentId = source.DocumentId,
                Included = source.Included,
            };

            // The result already holds DocumentId and Included when this overload receives it.
            source.ToServices85(result);

            return result;
        }

        public static ZenreTix.CRM.Services.QuoteVersionAttachment FromServices85(this QuoteVersionAttachment source)
        {
            if (source is null)
                return null;

            var result = new ZenreTix.CRM.Services.QuoteVersionAttachment
            {
                DocumentId = source.DocumentId,
                Included = source.Included,
            };

            source.FromServices85(result);

            return result;
        }

        public static QuoteVersionAttachment[] ToServices85(this ZenreTix.CRM.Services.QuoteVersionAttachment[] source)
        {
            if (source is null)
                return null;

            // Length and order follow the source; an empty array maps to an empty array.
            var result = new QuoteVersionAttachment[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                result[i] = source[i].ToServices85();
            }

            return result;
        }

        public static ZenreTix.CRM.Services.QuoteVersionAttachment[] FromServices85(this QuoteVersionAttachment[] source)
        {
            if (source is null)
                return null;

            var result = new ZenreTix.CRM.Services.QuoteVersionAttachment[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                result[i] = source[i].FromServices85();
            }

            return result;
        }
    }
}
