/*
 * Maps quote version attachments, which are a document id and an Included flag, between the CRM
 * service model and the Services88 model, for single objects and for arrays. Null input gives null
 * output, and the CustomConverters hook runs after the two fields are copied.
 */
using ZenreTix.Services88;

namespace ZenreTix.Services88.Converters
{
    public static class QuoteVersionAttachmentConverter
    {
        public static QuoteVersionAttachment ToServices88(this ZenreTix.CRM.Services.QuoteVersionAttachment source)
        {
            if (source == null)
                return null;
            // Only DocumentId and Included are set here; any other property of output keeps its
            // default value unless the CustomConverters hook sets it.
            var output = new QuoteVersionAttachment
            {
                DocumentId = source.DocumentId,
                Included = source.Included
            };
            CustomConverters.ToServices88(source, output);
            return output;
        }

        public static ZenreTix.CRM.Services.QuoteVersionAttachment FromServices88(this QuoteVersionAttachment source)
        {
            if (source == null)
                return null;
            var output = new ZenreTix.CRM.Services.QuoteVersionAttachment
            {
                DocumentId = source.DocumentId,
                Included = source.Included
            };
            // The hook gets both the source and the finished output, so it can set or correct
            // values that the initializer does not map.
            CustomConverters.FromServices88(source, output);
            return output;
        }

        public static QuoteVersionAttachment[] ToServices88(this ZenreTix.CRM.Services.QuoteVersionAttachment[] source)
        {
            if (source == null)
                return null;
            // An empty input array gives an empty output array, not null; only a null array
            // returns null.
            var output = new QuoteVersionAttachment[source.Length];
            for (int i = 0; i < source.Length; ++i)
            {
                output[i] = source[i].ToServices88();
            }

            return output;
        }

        public static ZenreTix.CRM.Services.QuoteVersionAttachment[] FromServices88(this QuoteVersionAttachment[] source)
        {
            if (source == null)
                return null;
            var output = new ZenreTix.CRM.Services.QuoteVersionAttachment[source.Length];
            for (int i = 0; i < source.Length; ++i)
            {
                output[i] = source[i].FromServices88();
            }

            return output;
        }
    }
}
