using System;
using System.Collections.Generic;
using System.Linq;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Sale;
using ZenreTix.CRM.Services.Implementation.Util;
using ZenreTix.Data;
using ZenreTix.Services.Util;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    /// <summary>
    /// The quote version services: each operation resolves the QuoteManager of the quote that owns
    /// the version, lets it do the work and converts its result to the service carrier.
    /// </summary>
    public static class QuoteVersionImplementation
    {
        public static QuoteVersionValidated ValidateQuoteVersion(int quoteVersionId, QuoteVersionButtonAction action)
        {
            QuoteManager manager = QuoteManager.FromQuoteVersionId(quoteVersionId);
            return QuoteConverter.GetServicesQuoteVersionValidated(manager.ValidateQuoteVersion(quoteVersionId, action));
        }

        /// <summary>
        /// Creates a new version of the quote, copied from the given version, and returns it.
        /// </summary>
        public static QuoteVersion CreateAndSaveQuoteVersion(int quoteVersionId)
        {
            QuoteManager manager = QuoteManager.FromQuoteVersionId(quoteVersionId);
            QuoteVersion quoteVersion = QuoteConverter.GetServicesQuoteVersion(manager.CreateNewQuoteVersion(quoteVersionId));
            QuoteCarrierUtility.SetCarrierRights(quoteVersion, manager);
            return quoteVersion;
        }

        public static QuoteVersion GetQuoteVersion(int quoteVersionId)
        {
            QuoteManager manager = QuoteManager.FromQuoteVersionId(quoteVersionId);
            QuoteVersion quoteVersion = QuoteConverter.GetServicesQuoteVersion(manager.GetQuoteVersion(quoteVersionId));
            QuoteCarrierUtility.SetCarrierRights(quoteVersion, manager);
            return quoteVersion;
        }

        /// <summary>
        /// All versions of the quote, in the order the manager keeps them.
        /// </summary>
        public static QuoteVersion[] GetQuoteVersions(int quoteId)
        {
            QuoteManager manager = QuoteManager.FromQuoteId(quoteId);
            QuoteVersion[] quoteVersions = manager.GetQuoteVersions().Select(quoteVersionInfo => QuoteConverter.GetServicesQuoteVersion(quoteVersionInfo)).ToArray();
            QuoteCarrierUtility.SetCarrierRights(quoteVersions, manager);
            return quoteVersions;
        }

        public static PluginUrlResponse SendQuoteVersion(int quoteVersionId, DateTime expiryDate, DateTime followupDate, string followupText, string culture)
        {
            return QuoteManager.FromQuoteVersionId(quoteVersionId).SendQuoteVersion(quoteVersionId, expiryDate, followupDate, followupText, culture).GetServicesPluginResponse();
        }

        /// <summary>
        /// Saves the version carrier through the manager and returns what was stored.
        /// </summary>
        public static QuoteVersion SaveQuoteVersion(QuoteVersion quoteVersion)
        {
            QuoteManager manager = QuoteManager.FromQuoteVersionId(quoteVersion.QuoteVersionId);
            QuoteVersion savedQuoteVersion = QuoteConverter.GetServicesQuoteVersion(manager.SaveQuoteVersion(QuoteConverter.GetQuoteVersion(quoteVersion)));
            QuoteCarrierUtility.SetCarrierRights(savedQuoteVersion, manager);
            return savedQuoteVersion;
        }

        public static ApproveRejectResponse ApproveQuoteVersion(int quoteVersionId, string approvedByText, int approvedByAssociateId, string approvalText)
        {
            return QuoteManager.FromQuoteVersionId(quoteVersionId).ApproveQuoteVersion(quoteVersionId, approvedByText, approvedByAssociateId, approvalText).GetServicesApproveRejectResponse();
        }

        public static ApproveRejectResponse RejectQuoteVersion(int quoteVersionId, string rejectedByText, int rejectedByAssociateId, string rejectionText)
        {
            return QuoteManager.FromQuoteVersionId(quoteVersionId).RejectQuoteVersion(quoteVersionId, rejectedByText, rejectedByAssociateId, rejectionText).GetServicesApproveRejectResponse();
        }

        /// <summary>
        /// Full workflow state of the version: the action buttons, the state image, the update
        /// prices button and the status of version, alternative and lines.
        /// </summary>
        public static QuoteVersionWorkflowState GetQuoteVersionWorkflowState(int quoteVersionId, int quoteAlternativeId)
        {
            QuoteVersionWorkflowState workflowState = GetQuoteVersionWorkflowButtonStates(quoteVersionId, quoteAlternativeId);
            workflowState.Status = GetStatusInformation(quoteVersionId, quoteAlternativeId);
            return workflowState;
        }

        /// <summary>
        /// Asks the quote connector for new prices of the version. The connector gets an empty
        /// set of client-writeable fields.
        /// </summary>
        public static QuoteVersionValidated UpdateQuoteVersionPrices(int quoteVersionId)
        {
            QuoteManager manager = QuoteManager.FromQuoteVersionId(quoteVersionId);
            return QuoteConverter.GetServicesQuoteVersionValidated(manager.UpdateQuoteVersionPrices(quoteVersionId, new HashSet<string>()));
        }

        /// <summary>
        /// Stores the version number; false when the version does not exist.
        /// </summary>
        public static bool SaveQuoteVersionNumber(int quoteVersionId, string number)
        {
            QuoteManager manager = QuoteManager.FromQuoteVersionId(quoteVersionId);
            QuoteVersionRow quoteVersionRow = manager.GetQuoteVersionRow(quoteVersionId);
            if (quoteVersionRow == null || quoteVersionRow.IsNew)
                return false;

            quoteVersionRow.Number = number;
            quoteVersionRow.Save();
            return true;
        }

        /// <summary>
        /// The state image, text and tooltip of the version.
        /// </summary>
        public static QuoteVersionButtonState GetQuoteVersionWorkflowImageState(int quoteVersionId)
        {
            QuoteManager manager = QuoteManager.FromQuoteVersionId(quoteVersionId);
            return QuoteVersionButtonStateCollectionImplementation.GetStateImageAndText(manager.GetQuoteVersion(quoteVersionId));
        }

        /// <summary>
        /// The buttons part of the workflow state (action buttons, state image, update prices
        /// button), without the status.
        /// </summary>
        public static QuoteVersionWorkflowState GetQuoteVersionWorkflowButtonStates(int quoteVersionId, int quoteAlternativeId)
        {
#pragma warning disable 618
            QuoteVersionButtonStateCollection buttonStates = QuoteVersionButtonStateCollectionImplementation.GetQuoteVersionButtonStateCollection(quoteVersionId, quoteAlternativeId);
#pragma warning restore 618
            return new QuoteVersionWorkflowState
            {
                ActionButtons = buttonStates.ActionButtons,
                StateImage = buttonStates.StateImage,
                UpdatePricesButton = buttonStates.RecalculateButton
            };
        }

        /// <summary>
        /// The status of the version, taken with its likely alternative.
        /// </summary>
        public static QuoteVersionStatusInformation GetQuoteVersionWorkflowStatusInfo(int quoteVersionId)
        {
            QuoteManager manager = QuoteManager.FromQuoteVersionId(quoteVersionId);
            QuoteVersionRow quoteVersionRow = manager.GetQuoteVersionRow(quoteVersionId);
            return GetStatusInformation(quoteVersionId, quoteVersionRow != null ? quoteVersionRow.LikelyQuoteAlternativeId : 0);
        }

        /// <summary>
        /// The documents that go with a quote version when it is mailed: the quote's main document
        /// (when asked for), a quoted products document made from the given template on the sale,
        /// the ids of the included version attachments (comma separated), and the mail body and
        /// subject with the sale's template variables filled in (in the quote's mail culture). The
        /// mail goes to the sale's person. A failure to make the quoted products document is
        /// returned in ErrorMessage; the other parts are still given.
        /// </summary>
        public static QuotePublishDocuments GenerateQuoteDocuments(int quoteVersionId, int emailBodyTemplateId, bool attachMainDocument, int quotedProductsTemplateId, bool includeAttachments, string rawMailSubject)
        {
            QuoteManager manager = QuoteManager.FromQuoteVersionId(quoteVersionId);
            SaleRow saleRow = manager.SaleRow;
            string culture = string.IsNullOrEmpty(manager.QuoteData.QuoteRow.PreferredEmailCulture) ? null : manager.QuoteData.QuoteRow.PreferredEmailCulture;
            DocumentEntityImplementation documents = new DocumentEntityImplementation();

            QuotePublishDocuments result = new QuotePublishDocuments();
            if (attachMainDocument)
                result.QuoteDocumentId = manager.QuoteData.QuoteRow.DocumentId;

            if (quotedProductsTemplateId != 0)
            {
                try
                {
                    DocumentEntity document = documents.CreateDefault();
                    document.DocumentTemplate = new DocumentTemplate { DocumentTemplateId = quotedProductsTemplateId };
                    document.Header = new ZenreTix.CRM.Documents.DocumentTemplateInfo(quotedProductsTemplateId).Name;
                    document.Contact = saleRow.ContactId != 0 ? new Contact { ContactId = saleRow.ContactId } : null;
                    document.Person = saleRow.PersonId != 0 ? new Person { PersonId = saleRow.PersonId } : null;
                    document.Project = saleRow.ProjectId != 0 ? new Project { ProjectId = saleRow.ProjectId } : null;
                    document.Sale = new Sale { SaleId = saleRow.SaleId };
                    document = documents.Save(document);
                    document = documents.CreateNewPhysicalDocumentFromTemplate(saleRow.ContactId, saleRow.PersonId, 0, document.DocumentId, saleRow.SaleId, 0, saleRow.ProjectId, culture);
                    result.QuotedProductsId = document.DocumentId;
                }
                catch (Exception ex)
                {
                    result.ErrorMessage = ex.Message;
                }
            }

            if (includeAttachments)
                result.QuoteAttachmentIds = string.Join(",", QuoteVersionAttachmentManager.CreateOrUpdateQuoteVersionAttachments(quoteVersionId).Cast<QuoteVersionAttachmentRow>().Where(row => row.Included != 0).Select(row => row.DocumentId.ToString()));

            if (emailBodyTemplateId != 0)
                result.MailBody = documents.SubstituteTemplateVariables(ReadTemplate(documents, emailBodyTemplateId, culture), ZenreTix.Data.GeneratorEncoding.Html, saleRow.ContactId, saleRow.PersonId, 0, 0, saleRow.SaleId, 0, saleRow.ProjectId, culture);
            result.MailSubject = documents.SubstituteTemplateVariables(rawMailSubject, ZenreTix.Data.GeneratorEncoding.Text, saleRow.ContactId, saleRow.PersonId, 0, 0, saleRow.SaleId, 0, saleRow.ProjectId, culture);

            if (saleRow.PersonId != 0)
            {
                PersonRow personRow = PersonRow.GetFromIdxPersonId(saleRow.PersonId);
                result.ToFullName = ZenreTix.CRM.Globalization.PersonNameFormatter.GetFullName(personRow);
                EmailRow emailRow = EmailRows.GetFromIdxPersonId(saleRow.PersonId).Cast<EmailRow>().OrderBy(row => row.Rank).FirstOrDefault();
                result.ToEmail = emailRow != null ? emailRow.EmailAddress : null;
            }

            return result;
        }

        /// <summary>
        /// The order confirmation of a quote version: the confirmation template with the sale's
        /// template variables filled in (in the quote's mail culture), as HTML.
        /// </summary>
        public static string GetOrderConfirmation(int quoteVersionId, int confirmationTemplateId)
        {
            QuoteManager manager = QuoteManager.FromQuoteVersionId(quoteVersionId);
            SaleRow saleRow = manager.SaleRow;
            string culture = string.IsNullOrEmpty(manager.QuoteData.QuoteRow.PreferredEmailCulture) ? null : manager.QuoteData.QuoteRow.PreferredEmailCulture;
            DocumentEntityImplementation documents = new DocumentEntityImplementation();
            return documents.SubstituteTemplateVariables(ReadTemplate(documents, confirmationTemplateId, culture), ZenreTix.Data.GeneratorEncoding.Html, saleRow.ContactId, saleRow.PersonId, 0, 0, saleRow.SaleId, 0, saleRow.ProjectId, culture);
        }

        /// <summary>
        /// The text of a template (in the culture, else its default); empty when it has none.
        /// </summary>
        private static string ReadTemplate(DocumentEntityImplementation documents, int templateId, string culture)
        {
            using (System.IO.StreamReader reader = new System.IO.StreamReader(documents.GetTemplateStreamFromId(templateId, culture), System.Text.Encoding.UTF8, true))
                return reader.ReadToEnd();
        }

        private static QuoteVersionStatusInformation GetStatusInformation(int quoteVersionId, int quoteAlternativeId)
        {
            QuoteVersionStatusInfo statusInfo = QuoteManager.GetQuoteVersionStatus(quoteVersionId, quoteAlternativeId);
            if (statusInfo == null)
                return new QuoteVersionStatusInformation();

            return new QuoteVersionStatusInformation
            {
                Status = EnumUtil.MapEnums<QuoteStatusInfo, ZenreTix.Data.QuoteStatus>(statusInfo.Status),
                IconHint = statusInfo.IconHint,
                DisplayMessage = statusInfo.DisplayMessage,
                DisplayTooltip = statusInfo.DisplayTooltip
            };
        }
    }
}
