
/*
 * Maps the data for publishing quote documents between the ZenreTix.CRM.Services model and the
 * Services84 model, both ways. That data is the document ids, attachment ids, mail text, recipient
 * and an error message. Every member is assigned directly with no nested conversion, and then
 * CustomConverters gets the source and the result for any extra work. The array methods convert
 * each element into a new array of equal length.
 */
namespace ZenreTix.Services84.Converters
{
	public static class QuotePublishDocumentsConverter
	{
		public static QuotePublishDocuments ToServices84(this ZenreTix.CRM.Services.QuotePublishDocuments source)
		{
			if (source is null)
				return null;

			var converted = new QuotePublishDocuments()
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

			ZenreTix.Services84.Converters.CustomConverters.ToServices84(source, converted);

			return converted;
		}

		public static ZenreTix.CRM.Services.QuotePublishDocuments FromServices84(this QuotePublishDocuments source)
		{
			if (source is null)
				return null;

			var converted = new ZenreTix.CRM.Services.QuotePublishDocuments()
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

			CustomConverters.FromServices84(source, converted);

			return converted;
		}

		public static QuotePublishDocuments[] ToServices84(this ZenreTix.CRM.Services.QuotePublishDocuments[] source)
		{
			if (source is null)
				return null;

			var converted = new QuotePublishDocuments[source.Length];
			// Empty input yields an empty array, and null elements stay null.
			for (int ix = 0; ix < source.Length; ix++)
				converted[ix] = source[ix].ToServices84();
			return converted;
		}

		public static ZenreTix.CRM.Services.QuotePublishDocuments[] FromServices84(this QuotePublishDocuments[] source)
		{
			if (source is null)
				return null;

			var converted = new ZenreTix.CRM.Services.QuotePublishDocuments[source.Length];
			for (int ix = 0; ix < source.Length; ix++)
				converted[ix] = source[ix].FromServices84();
			return converted;
		}
	}
}
