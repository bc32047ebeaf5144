/*
 * Converts the data for publishing quote documents between the CRM service model and the
 * Services88 model. This covers the quote document id, quoted products id, attachment ids, mail
 * body and subject, recipient address and name, and an error message. Every member is assigned
 * directly with no nested conversion. Each single-object method ends with a custom hook that can
 * adjust the result, and the array methods convert each element through the single-object methods.
 */
namespace ZenreTix.Services88.Converters
{
    public static class QuotePublishDocumentsConverter
    {
        public static ZenreTix.Services88.QuotePublishDocuments ToServices88(this ZenreTix.CRM.Services.QuotePublishDocuments source)
        {
            // Null gives null, so the array methods keep null entries in place.
            if (source == null) {
				return null;
			}

            var destination = new ZenreTix.Services88.QuotePublishDocuments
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

            // Runs after all eight members are set, so any value the hook writes takes precedence.
            CustomConverters.ToServices88((ZenreTix.CRM.Services.Carrier)source, destination);
            
            return destination;
        }
        public static ZenreTix.CRM.Services.QuotePublishDocuments FromServices88(this ZenreTix.Services88.QuotePublishDocuments source)
        {
            if (source == null) {
				return null;
			}

            var destination = new ZenreTix.CRM.Services.QuotePublishDocuments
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

            // The reverse hook also runs last, so the copy cannot undo its writes.
            source.FromServices88(destination);
            
            return destination;
        }
        public static ZenreTix.Services88.QuotePublishDocuments[] ToServices88(this ZenreTix.CRM.Services.QuotePublishDocuments[] source)
        {
            if (source == null) {
                return null;
            }

            var destination = new ZenreTix.Services88.QuotePublishDocuments[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                destination[i] = source[i].ToServices88();
            }
            return destination;
        }
        public static ZenreTix.CRM.Services.QuotePublishDocuments[] FromServices88(this ZenreTix.Services88.QuotePublishDocuments[] source)
        {
            if (source == null) {
                return null;
            }

            // The result has the same length and index order as source, and an empty array
            // converts to an empty array.
            var destination = new ZenreTix.CRM.Services.QuotePublishDocuments[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                destination[i] = source[i].FromServices88();
            }
            return destination;
        }
    }

}
