namespace ZenreTix.CRM.Mail
{
	using CD = ZenreTix.CRM.Details;
	using CRM;
	using CRM.Documents;
	using CRM.Entities;
	using CRM.Entities.Providers;
	using Data;
	using Exceptions;
    using Diagnostics;
    using Globalization;


	/// <summary>
	/// Contains static methods for retrieving MailAttachment objects for SO-based mail attachments.
	/// </summary>
	public static class MailAttachmentProvider
    {
        /// <returns>A MailAttachment instance correctly representing the cursored row.</returns>
        public static MailAttachment GetFor(int documentId)
        {
            return GetFor(PhysicalDocument.GetDocument(documentId));
        }

        /// <returns>A MailAttachment instance correctly representing the given Document Entity.</returns>
        public static MailAttachment GetFor(Entities.Document document)
        {
            return GetFor(new DocumentInfoProvider(document));
        }

        /// <returns>A MailAttachment instance correctly representing the given IDocumentInfo.</returns>
        public static MailAttachment GetFor(IDocumentInfo documentInfo)
        {
            return GetFor(PhysicalDocument.GetDocument(documentInfo));
        }

        /// <returns>A MailAttachment instance correctly representing the cursored row.</returns>
        public static MailAttachment GetFor(PhysicalDocument document)
        {
            // The document stream is loaded at once, so building an attachment reads the whole
            // document.
            return new MailAttachment(document.DocumentInfo, document.LoadDocumentStream());
        }
    }
}
