/*
 * Converts the data for publishing quote documents between the CRM service type and the Services87
 * type. The data holds document, product and attachment ids, the mail subject and body, the
 * recipient's address and name, and an error message. All eight properties are plain assignments;
 * QuoteAttachmentIds is passed as it is rather than rebuilt. CustomConverters runs last on each
 * result, and the array methods repeat the single-object conversion per element.
 */
using ZenreTix.Util;
using ZenreTix.Services88.Converters;

namespace ZenreTix.Services87.Converters
{
    public static class QuotePublishDocumentsConverter
    {
		public static QuotePublishDocuments ToServices87(this ZenreTix.CRM.Services.QuotePublishDocuments source)
        {
            // A null request returns null instead of an object with empty mail fields.
            if( source is object)
            {
                QuotePublishDocuments res = new QuotePublishDocuments {
							QuoteDocumentId = source.QuoteDocumentId, 
							QuotedProductsId = source.QuotedProductsId, 
							QuoteAttachmentIds = source.QuoteAttachmentIds, 
							MailBody = source.MailBody, 
							MailSubject = source.MailSubject, 
							ToEmail = source.ToEmail, 
							ToFullName = source.ToFullName, 
							ErrorMessage = source.ErrorMessage, 
					};
					// The hook is the only place where this mapping can differ from a
					// field-by-field copy, and it runs after all eight fields are set.
					CustomConverters.ToServices87(source, res);
                return res;
            }

            return null;
        }

        public static ZenreTix.CRM.Services.QuotePublishDocuments FromServices87(this QuotePublishDocuments source)
        {
            if( source is object)
            {
                ZenreTix.CRM.Services.QuotePublishDocuments res = new ZenreTix.CRM.Services.QuotePublishDocuments {
							QuoteDocumentId = source.QuoteDocumentId, 
							QuotedProductsId = source.QuotedProductsId, 
							QuoteAttachmentIds = source.QuoteAttachmentIds, 
							MailBody = source.MailBody, 
							MailSubject = source.MailSubject, 
							ToEmail = source.ToEmail, 
							ToFullName = source.ToFullName, 
							ErrorMessage = source.ErrorMessage, 
					};
					// The reverse hook runs on the completed CRM object, after the same eight
					// fields are copied.
					CustomConverters.FromServices87(source, res);
                return res;
            }

            return null;
        }

        public static QuotePublishDocuments[] ToServices87(this ZenreTix.CRM.Services.QuotePublishDocuments[] source)
        {
            if( source == null)
            {
                return null;
            }

            // Each element is converted at its own index; an empty array gives an empty array and
            // null elements stay null.
            var results = new QuotePublishDocuments[source.Length];
            for( var i = 0; i < source.Length; i++)
            {
                results[i] = ToServices87(source[i]);
            }

            return results;
        }

        public static ZenreTix.CRM.Services.QuotePublishDocuments[] FromServices87(this QuotePublishDocuments[] source)
        {
            if( source == null)
            {
                return null;
            }
            // The reverse loop calls the FromServices87 single-object overload for every index.
            var results = new ZenreTix.CRM.Services.QuotePublishDocuments[source.Length];
            for( var i = 0; i < source.Length; i++)
            {
                results[i] = FromServices87(source[i]);
            }
            return results; 
        }

    }
}
