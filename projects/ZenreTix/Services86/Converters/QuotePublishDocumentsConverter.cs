/*
 * Converts quote publish document data between the CRM service type and the Services86 type, both
 * ways, for single objects or arrays. A single-object call returns null on null input. Otherwise
 * it builds a new object whose members are all assigned directly, with no nested converter call,
 * and passes the source and the result to CustomConverters. The array overloads convert each
 * element with the single-object method.
 */
using ZenreTix.Services86;
using ZenreTix.CRM.Services;

namespace ZenreTix.Services86.Converters
{
    public static class QuotePublishDocumentsConverter
    {
        public static QuotePublishDocuments ToServices86(this global::ZenreTix.CRM.Services.QuotePublishDocuments source)
        {
            // Null maps to null, which the array loops rely on for null elements.
            if (source == null)
            {
                return null;
            }
            // QuoteAttachmentIds is assigned as it stands, like the text fields, rather than being
            // rebuilt through a converter.
            var retVal = new QuotePublishDocuments
            {
                QuoteDocumentId = source.QuoteDocumentId,
                QuotedProductsId = source.QuotedProductsId,
                QuoteAttachmentIds = source.QuoteAttachmentIds,
                MailBody = source.MailBody,
                MailSubject = source.MailSubject,
                ToEmail = source.ToEmail,
                ToFullName = source.ToFullName,
                ErrorMessage = source.ErrorMessage
            };
            // This is called after the initializer, so any value it sets on retVal overrides the
            // direct copy.
            global::ZenreTix.Services86.Converters.CustomConverters.ToServices86(source, retVal);

            return retVal;
        }

        public static global::ZenreTix.CRM.Services.QuotePublishDocuments FromServices86(this QuotePublishDocuments source)
        {
            if (source == null)
            {
                return null;
            }
            // These are the same eight members as the forward direction. A member added on one
            // side only would not survive the trip back.
            var retVal = new global::ZenreTix.CRM.Services.QuotePublishDocuments
            {
                QuoteDocumentId = source.QuoteDocumentId,
                QuotedProductsId = source.QuotedProductsId,
                QuoteAttachmentIds = source.QuoteAttachmentIds,
                MailBody = source.MailBody,
                MailSubject = source.MailSubject,
                ToEmail = source.ToEmail,
                ToFullName = source.ToFullName,
                ErrorMessage = source.ErrorMessage
            };
            global::ZenreTix.Services86.Converters.CustomConverters.FromServices86(source, retVal);

            return retVal;
        }

        public static QuotePublishDocuments[] ToServices86(this global::ZenreTix.CRM.Services.QuotePublishDocuments[] source)
        {
            if (source == null)
            {
                return null;
            }
            // The output has the same length and order as source, and an empty array yields an
            // empty array.
            QuotePublishDocuments[] retVal = new QuotePublishDocuments[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                retVal[i] = source[i].ToServices86();
            }
            return retVal;
        }

        public static global::ZenreTix.CRM.Services.QuotePublishDocuments[] FromServices86(this QuotePublishDocuments[] source)
        {
            if (source == null)
            {
                return null;
            }
            // This is the reverse array overload, with identical length, order and null handling.
            global::ZenreTix.CRM.Services.QuotePublishDocuments[] retVal = new global::ZenreTix.CRM.Services.QuotePublishDocuments[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                retVal[i] = source[i].FromServices86();
            }
            return retVal;
        }
    }
}
