/*
 * Defines the request contracts for quote version workflow queries and for managing quote
 * attachments, both on a single quote version and on the defaults kept per sale type. Each class
 * combines the authenticated base, which receives the credentials and time zone headers, with one
 * to three body fields wrapped under the operation name in the shared namespace. The constructors
 * only copy their arguments, so ids are never checked here and a default-constructed request
 * carries zeros and false.
 */
using System.ServiceModel;
using ZenreTix.Services88.Wcf.WcfQuoteService;

namespace ZenreTix.Services88.Wcf.WcfQuoteService {
    /// <summary>
    /// The body holds QuoteVersionId then QuoteAlternativeId (Order 0 and 1), and the elements
    /// appear in that sequence inside the wrapper.
    /// </summary>
    [MessageContract(WrapperName = "GetQuoteVersionWorkflowButtonStates", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetQuoteVersionWorkflowButtonStatesRequest : SoWcfAuthenticatedRequest {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", Order = 0)]
        public int QuoteVersionId;

        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", Order = 1)]
        public int QuoteAlternativeId;

        public GetQuoteVersionWorkflowButtonStatesRequest() { }
        public GetQuoteVersionWorkflowButtonStatesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        /// <summary>
        /// The argument order matches the body Order, version first and alternative second; because
        /// both are int, swapping them at a call site still compiles and sends the wrong ids.
        /// </summary>
        public GetQuoteVersionWorkflowButtonStatesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int quoteVersionId, int quoteAlternativeId) : base(soCredentials, timeZone) {
            QuoteVersionId = quoteVersionId;
            QuoteAlternativeId = quoteAlternativeId;
        }
    }

    /// <summary>
    /// Same wrapper pattern as the button-states request, but with only the version id and no
    /// alternative.
    /// </summary>
    [MessageContract(WrapperName = "GetQuoteVersionWorkflowStatusInfo", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetQuoteVersionWorkflowStatusInfoRequest : SoWcfAuthenticatedRequest {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", Order = 0)]
        public int QuoteVersionId;

        public GetQuoteVersionWorkflowStatusInfoRequest() { }
        public GetQuoteVersionWorkflowStatusInfoRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        public GetQuoteVersionWorkflowStatusInfoRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int quoteVersionId) : base(soCredentials, timeZone) {
            QuoteVersionId = quoteVersionId;
        }
    }

    /// <summary>
    /// Carries only the quote version id; which attachments are created or updated is not stated in
    /// this message.
    /// </summary>
    [MessageContract(WrapperName = "CreateOrUpdateQuoteVersionAttachments", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CreateOrUpdateQuoteVersionAttachmentsRequest : SoWcfAuthenticatedRequest {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", Order = 0)]
        public int QuoteVersionId;

        public CreateOrUpdateQuoteVersionAttachmentsRequest() { }
        public CreateOrUpdateQuoteVersionAttachmentsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        public CreateOrUpdateQuoteVersionAttachmentsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int quoteVersionId) : base(soCredentials, timeZone) {
            QuoteVersionId = quoteVersionId;
        }
    }

    /// <summary>
    /// Three body parts in Order 0 to 2: the version id, the document id and the Include flag,
    /// which the parameterless constructor leaves false.
    /// </summary>
    [MessageContract(WrapperName = "IncludeQuoteVersionAttachment", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class IncludeQuoteVersionAttachmentRequest : SoWcfAuthenticatedRequest {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", Order = 0)]
        public int QuoteVersionId;

        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", Order = 1)]
        public int DocumentId;

        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", Order = 2)]
        public bool Include;

        public IncludeQuoteVersionAttachmentRequest() { }
        public IncludeQuoteVersionAttachmentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        /// <summary>
        /// Unlike the Toggle requests in this file, which carry only an id, this one sends the
        /// wanted state explicitly in Include, so a false argument is passed along as false rather
        /// than flipping anything.
        /// </summary>
        public IncludeQuoteVersionAttachmentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int quoteVersionId, int documentId, bool include) : base(soCredentials, timeZone) {
            QuoteVersionId = quoteVersionId;
            DocumentId = documentId;
            Include = include;
        }
    }

    /// <summary>
    /// Identified by the sale type attachment id alone; no boolean is sent, so the request names no
    /// target state.
    /// </summary>
    [MessageContract(WrapperName = "ToggleSaleTypeQuoteAttachmentDefaultIncluded", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class ToggleSaleTypeQuoteAttachmentDefaultIncludedRequest : SoWcfAuthenticatedRequest {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", Order = 0)]
        public int SaleTypeQuoteAttachmentId;

        public ToggleSaleTypeQuoteAttachmentDefaultIncludedRequest() { }
        public ToggleSaleTypeQuoteAttachmentDefaultIncludedRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        public ToggleSaleTypeQuoteAttachmentDefaultIncludedRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int saleTypeQuoteAttachmentId) : base(soCredentials, timeZone) {
            SaleTypeQuoteAttachmentId = saleTypeQuoteAttachmentId;
        }
    }

    /// <summary>
    /// Pairs a SaleTypeId with a DocumentId at Order 0 and 1, whereas the delete request below
    /// takes the single SaleTypeQuoteAttachmentId instead.
    /// </summary>
    [MessageContract(WrapperName = "AddSaleTypeQuoteAttachment", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class AddSaleTypeQuoteAttachmentRequest : SoWcfAuthenticatedRequest {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", Order = 0)]
        public int SaleTypeId;

        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", Order = 1)]
        public int DocumentId;

        public AddSaleTypeQuoteAttachmentRequest() { }
        public AddSaleTypeQuoteAttachmentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        /// <summary>
        /// Both ids are int, so a call that swaps saleTypeId and documentId compiles and sends them
        /// in the wrong body elements.
        /// </summary>
        public AddSaleTypeQuoteAttachmentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int saleTypeId, int documentId) : base(soCredentials, timeZone) {
            SaleTypeId = saleTypeId;
            DocumentId = documentId;
        }
    }

    /// <summary>
    /// Takes the same kind of id as the sale type toggle request, so both address one existing sale
    /// type attachment entry.
    /// </summary>
    [MessageContract(WrapperName = "DeleteSaleTypeQuoteAttachment", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class DeleteSaleTypeQuoteAttachmentRequest : SoWcfAuthenticatedRequest {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", Order = 0)]
        public int SaleTypeQuoteAttachmentId;

        public DeleteSaleTypeQuoteAttachmentRequest() { }
        public DeleteSaleTypeQuoteAttachmentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        public DeleteSaleTypeQuoteAttachmentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int saleTypeQuoteAttachmentId) : base(soCredentials, timeZone) {
            SaleTypeQuoteAttachmentId = saleTypeQuoteAttachmentId;
        }
    }

    /// <summary>
    /// Mirrors the sale type toggle but on a quote version attachment id, again with no state in
    /// the body.
    /// </summary>
    [MessageContract(WrapperName = "ToggleQuoteVersionAttachmentIncluded", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class ToggleQuoteVersionAttachmentIncludedRequest : SoWcfAuthenticatedRequest {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", Order = 0)]
        public int QuoteVersionAttachmentId;

        public ToggleQuoteVersionAttachmentIncludedRequest() { }
        public ToggleQuoteVersionAttachmentIncludedRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        public ToggleQuoteVersionAttachmentIncludedRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int quoteVersionAttachmentId) : base(soCredentials, timeZone) {
            QuoteVersionAttachmentId = quoteVersionAttachmentId;
        }
    }
}
