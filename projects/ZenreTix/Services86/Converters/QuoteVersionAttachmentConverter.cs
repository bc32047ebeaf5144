/*
 * Converts quote version attachment entries between the CRM service type and the Services86 type,
 * both ways, for a single object or an array. The single-object methods return null for null
 * input. Otherwise they copy the two listed fields directly and then call CustomConverters with
 * the source and the result. The array overloads run the single-object method per element.
 */
using ZenreTix.Services86;
using ZenreTix.CRM.Services;

namespace ZenreTix.Services86.Converters
{
    public static class QuoteVersionAttachmentConverter
    {
        public static QuoteVersionAttachment ToServices86(this global::ZenreTix.CRM.Services.QuoteVersionAttachment source)
        {
            // Null in gives null out, so the array loops need no null check of their own.
            if (source == null)
            {
                return null;
            }
            // Only DocumentId and Included are copied here. Any other value on the target comes
            // only from the CustomConverters call below.
            var retVal = new QuoteVersionAttachment
            {
                DocumentId = source.DocumentId,
                Included = source.Included
            };
            // This runs last, so its writes to retVal override the two copied fields.
            global::ZenreTix.Services86.Converters.CustomConverters.ToServices86(source, retVal);

            return retVal;
        }

        public static global::ZenreTix.CRM.Services.QuoteVersionAttachment FromServices86(this QuoteVersionAttachment source)
        {
            if (source == null)
            {
                return null;
            }
            // These are the same two fields as the forward direction.
            var retVal = new global::ZenreTix.CRM.Services.QuoteVersionAttachment
            {
                DocumentId = source.DocumentId,
                Included = source.Included
            };
            global::ZenreTix.Services86.Converters.CustomConverters.FromServices86(source, retVal);

            return retVal;
        }

        public static QuoteVersionAttachment[] ToServices86(this global::ZenreTix.CRM.Services.QuoteVersionAttachment[] source)
        {
            if (source == null)
            {
                return null;
            }
            // The result matches the input length, and element i is stored at index i.
            QuoteVersionAttachment[] retVal = new QuoteVersionAttachment[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                retVal[i] = source[i].ToServices86();
            }
            return retVal;
        }

        public static global::ZenreTix.CRM.Services.QuoteVersionAttachment[] FromServices86(this QuoteVersionAttachment[] source)
        {
            if (source == null)
            {
                return null;
            }
            // This mirrors the forward array overload, with the same length and order.
            global::ZenreTix.CRM.Services.QuoteVersionAttachment[] retVal = new global::ZenreTix.CRM.Services.QuoteVersionAttachment[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                retVal[i] = source[i].FromServices86();
            }
            return retVal;
        }
    }
}
