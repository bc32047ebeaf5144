/*
 * Converts QuotePublishDocuments records between ZenreTix.CRM.Services.QuotePublishDocuments and
 * the unqualified type of the same name. A record holds the document and product ids, attachment
 * ids, mail subject and body, recipient address and name, and an error message. All eight
 * properties are assigned directly with no nested conversion, after which the matching
 * two-argument overload on the source receives the new object. The array versions map element by
 * element through the single-object methods.
 */
using ZenreTix.Services85;
using ZenreTix.Services85.Converters;


namespace ZenreTix.Services85.Converters
{
    #pragma warning disable 1591

    public static class QuotePublishDocumentsConverter
    {
        public static QuotePublishDocuments ToServices85(this ZenreTix.CRM.Services.QuotePublishDocuments source)
        {
            if (source is null)
                return null;

            // QuoteAttachmentIds is assigned as is rather than converted, so it must have the same
            // type on both sides; the same holds for every other property in this initializer.
            var result = new QuotePublishDocuments
            {
                QuoteDocumentId = source.QuoteDocumentId,
                QuotedProductsId = source.QuotedProductsId,
                QuoteAttachmentIds = source.QuoteAttachmentIds,
                MailBody = source.MailBody,
                MailSubject = source.MailSubject,
                ToEmail = source.ToEmail,
                ToFullName = source.ToFullName,
                ErrorMessage = source.ErrorMessage,
            };

            source.ToServices85(result);

            return result;
        }

        public static ZenreTix.CRM.Services.QuotePublishDocuments FromServices85(this QuotePublishDocuments source)
        {
            if (source is null)
                return null;

            // Mirror of the forward initializer, with the same eight properties and no
            // conversions.
            var result = new ZenreTix.CRM.Services.QuotePublishDocuments
            {
                QuoteDocumentId = source.QuoteDocumentId,
                QuotedProductsId = source.QuotedProductsId,
                QuoteAttachmentIds = source.QuoteAttachmentIds,
                MailBody = source.MailBody,
                MailSubject = source.MailSubject,
                ToEmail = source.ToEmail,
                ToFullName = source.ToFullName,
                ErrorMessage = source.ErrorMessage,
            };

            source.FromServices85(result);

            return result;
        }

        public static QuotePublishDocuments[] ToServices85(this ZenreTix.CRM.Services.QuotePublishDocuments[] source)
        {
            if (source is null)
                return null;

            var result = new QuotePublishDocuments[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                // A null element is passed to the extension method and comes back null at the same
                // index.
                result[i] = source[i].ToServices85();
            }

            return result;
        }

        public static ZenreTix.CRM.Services.QuotePublishDocuments[] FromServices85(this QuotePublishDocuments[] source)
        {
            if (source is null)
                return null;

            var result = new ZenreTix.CRM.Services.QuotePublishDocuments[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                result[i] = source[i].FromServices85();
            }

            return result;
        }
    }
}
