/*
 * Defines request message contracts for quote-version operations and for sale-type quote
 * attachments. Every class is a wrapped message named after its operation and derives from
 * SoWcfAuthenticatedRequest, passing the credential and time-zone arguments to that base
 * constructor unchanged. The operation's arguments travel as public fields marked as body members
 * in one shared namespace, with Order fixing their sequence inside the wrapper. Each class offers
 * an empty constructor, a header-only constructor that leaves body fields at their defaults, and a
 * full constructor that assigns every field the class declares.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfQuoteService {
    #region Request and Response Classes for GetQuoteVersionWorkflowState


    [MessageContract(WrapperName = "GetQuoteVersionWorkflowState",
    WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetQuoteVersionWorkflowStateRequest : SoWcfAuthenticatedRequest {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int QuoteVersionId;
        /// <summary>
        /// Order 1 places this element after QuoteVersionId inside the GetQuoteVersionWorkflowState
        /// wrapper; renumbering changes the element sequence the receiving side reads.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
        public int QuoteAlternativeId;
        public GetQuoteVersionWorkflowStateRequest() : base() { }
        /// <summary>
        /// Both body ids stay 0 with this constructor, so the request sends 0 for each unless the
        /// fields are assigned afterwards.
        /// </summary>
        public GetQuoteVersionWorkflowStateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }

        /// <summary>
        /// Parameters follow the field Order, quoteVersionId first and quoteAlternativeId second;
        /// both are plain ints, so passing them swapped still compiles.
        /// </summary>
        public GetQuoteVersionWorkflowStateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int quoteVersionId, int quoteAlternativeId)
            : base(soCredentials, timeZone) {
            this.QuoteVersionId = quoteVersionId;
            this.QuoteAlternativeId = quoteAlternativeId;
        }
    }

    #endregion


    #region Request and Response Classes for UpdateQuoteVersionPrices


    /// <summary>
    /// Carries only the quote version id in its body; the credential and time-zone values go to the
    /// base type instead.
    /// </summary>
    [MessageContract(WrapperName = "UpdateQuoteVersionPrices",
    WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class UpdateQuoteVersionPricesRequest : SoWcfAuthenticatedRequest {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int QuoteVersionId;
        public UpdateQuoteVersionPricesRequest() : base() { }
        /// <summary>
        /// QuoteVersionId stays 0 with this constructor.
        /// </summary>
        public UpdateQuoteVersionPricesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }

        public UpdateQuoteVersionPricesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int quoteVersionId)
            : base(soCredentials, timeZone) {
            this.QuoteVersionId = quoteVersionId;
        }
    }

    #endregion

    #region Request and Response Classes for SaveQuoteVersionNumber


    [MessageContract(WrapperName = "SaveQuoteVersionNumber",
    WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SaveQuoteVersionNumberRequest : SoWcfAuthenticatedRequest {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int QuoteVersionId;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
        public string Number;
        public SaveQuoteVersionNumberRequest() : base() { }
        /// <summary>
        /// Number is a string and stays null here, while QuoteVersionId stays 0.
        /// </summary>
        public SaveQuoteVersionNumberRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }

        /// <summary>
        /// Stores number exactly as passed, including null or empty, without checking it.
        /// </summary>
        public SaveQuoteVersionNumberRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int quoteVersionId, string number)
            : base(soCredentials, timeZone) {
            this.QuoteVersionId = quoteVersionId;
            this.Number = number;
        }
    }

    #endregion


    #region Request and Response Classes for GetQuoteVersionWorkflowImageState


    /// <summary>
    /// Same single-id body shape as the prices and status-info requests; only the class and wrapper
    /// name differ.
    /// </summary>
    [MessageContract(WrapperName = "GetQuoteVersionWorkflowImageState",
    WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetQuoteVersionWorkflowImageStateRequest : SoWcfAuthenticatedRequest {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int QuoteVersionId;
        public GetQuoteVersionWorkflowImageStateRequest() : base() { }
        public GetQuoteVersionWorkflowImageStateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }

        public GetQuoteVersionWorkflowImageStateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int quoteVersionId)
            : base(soCredentials, timeZone) {
            this.QuoteVersionId = quoteVersionId;
        }
    }

    #endregion


    #region Request and Response Classes for GetQuoteVersionWorkflowButtonStates


    /// <summary>
    /// Uses the two-id body layout of GetQuoteVersionWorkflowStateRequest, with QuoteVersionId at
    /// Order 0 and QuoteAlternativeId at Order 1.
    /// </summary>
    [MessageContract(WrapperName = "GetQuoteVersionWorkflowButtonStates",
    WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetQuoteVersionWorkflowButtonStatesRequest : SoWcfAuthenticatedRequest {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int QuoteVersionId;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
        public int QuoteAlternativeId;
        public GetQuoteVersionWorkflowButtonStatesRequest() : base() { }
        /// <summary>
        /// Leaves both ids at 0.
        /// </summary>
        public GetQuoteVersionWorkflowButtonStatesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }

        public GetQuoteVersionWorkflowButtonStatesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int quoteVersionId, int quoteAlternativeId)
            : base(soCredentials, timeZone) {
            this.QuoteVersionId = quoteVersionId;
            this.QuoteAlternativeId = quoteAlternativeId;
        }
    }

    #endregion


    #region Request and Response Classes for GetQuoteVersionWorkflowStatusInfo


    /// <summary>
    /// Sends a single quote version id at Order 0 inside the GetQuoteVersionWorkflowStatusInfo
    /// wrapper.
    /// </summary>
    [MessageContract(WrapperName = "GetQuoteVersionWorkflowStatusInfo",
    WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetQuoteVersionWorkflowStatusInfoRequest : SoWcfAuthenticatedRequest {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int QuoteVersionId;
        public GetQuoteVersionWorkflowStatusInfoRequest() : base() { }
        public GetQuoteVersionWorkflowStatusInfoRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }

        public GetQuoteVersionWorkflowStatusInfoRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int quoteVersionId)
            : base(soCredentials, timeZone) {
            this.QuoteVersionId = quoteVersionId;
        }
    }

    #endregion


    #region Request and Response Classes for CreateOrUpdateQuoteVersionAttachments


    /// <summary>
    /// Only the quote version id travels in this body; no attachment data is part of the message.
    /// </summary>
    [MessageContract(WrapperName = "CreateOrUpdateQuoteVersionAttachments",
    WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class CreateOrUpdateQuoteVersionAttachmentsRequest : SoWcfAuthenticatedRequest {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int QuoteVersionId;
        public CreateOrUpdateQuoteVersionAttachmentsRequest() : base() { }
        public CreateOrUpdateQuoteVersionAttachmentsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }

        public CreateOrUpdateQuoteVersionAttachmentsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int quoteVersionId)
            : base(soCredentials, timeZone) {
            this.QuoteVersionId = quoteVersionId;
        }
    }

    #endregion


    #region Request and Response Classes for IncludeQuoteVersionAttachment


    [MessageContract(WrapperName = "IncludeQuoteVersionAttachment",
    WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class IncludeQuoteVersionAttachmentRequest : SoWcfAuthenticatedRequest {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int QuoteVersionId;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
        public int DocumentId;
        /// <summary>
        /// Include is a bool, so the empty and two-argument constructors leave it false and a
        /// request built that way sends false unless it is set.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 2)]
        public bool Include;
        public IncludeQuoteVersionAttachmentRequest() : base() { }
        public IncludeQuoteVersionAttachmentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }

        /// <summary>
        /// Parameters follow the body Order: quote version id, then document id, then the include
        /// flag.
        /// </summary>
        public IncludeQuoteVersionAttachmentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int quoteVersionId, int documentId, bool include)
            : base(soCredentials, timeZone) {
            this.QuoteVersionId = quoteVersionId;
            this.DocumentId = documentId;
            this.Include = include;
        }
    }

    #endregion


    #region Request and Response Classes for ToggleSaleTypeQuoteAttachmentDefaultIncluded


    /// <summary>
    /// Body carries a single sale-type quote attachment id and no flag value, unlike
    /// IncludeQuoteVersionAttachmentRequest, which sends an explicit Include.
    /// </summary>
    [MessageContract(WrapperName = "ToggleSaleTypeQuoteAttachmentDefaultIncluded",
    WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class ToggleSaleTypeQuoteAttachmentDefaultIncludedRequest : SoWcfAuthenticatedRequest {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int SaleTypeQuoteAttachmentId;
        public ToggleSaleTypeQuoteAttachmentDefaultIncludedRequest() : base() { }
        public ToggleSaleTypeQuoteAttachmentDefaultIncludedRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }

        public ToggleSaleTypeQuoteAttachmentDefaultIncludedRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int saleTypeQuoteAttachmentId)
            : base(soCredentials, timeZone) {
            this.SaleTypeQuoteAttachmentId = saleTypeQuoteAttachmentId;
        }
    }

    #endregion


    #region Request and Response Classes for AddSaleTypeQuoteAttachment


    [MessageContract(WrapperName = "AddSaleTypeQuoteAttachment",
    WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class AddSaleTypeQuoteAttachmentRequest : SoWcfAuthenticatedRequest {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int SaleTypeId;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
        public int DocumentId;
        public AddSaleTypeQuoteAttachmentRequest() : base() { }
        public AddSaleTypeQuoteAttachmentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }

        /// <summary>
        /// Parameters follow the field Order, saleTypeId then documentId; both are ints, so a
        /// swapped call still compiles.
        /// </summary>
        public AddSaleTypeQuoteAttachmentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int saleTypeId, int documentId)
            : base(soCredentials, timeZone) {
            this.SaleTypeId = saleTypeId;
            this.DocumentId = documentId;
        }
    }

    #endregion


    #region Request and Response Classes for DeleteSaleTypeQuoteAttachment


    /// <summary>
    /// Identifies the entry by SaleTypeQuoteAttachmentId, the same key
    /// ToggleSaleTypeQuoteAttachmentDefaultIncludedRequest sends, not by the sale type and document
    /// pair that AddSaleTypeQuoteAttachmentRequest uses.
    /// </summary>
    [MessageContract(WrapperName = "DeleteSaleTypeQuoteAttachment",
    WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class DeleteSaleTypeQuoteAttachmentRequest : SoWcfAuthenticatedRequest {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int SaleTypeQuoteAttachmentId;
        public DeleteSaleTypeQuoteAttachmentRequest() : base() { }
        public DeleteSaleTypeQuoteAttachmentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }

        public DeleteSaleTypeQuoteAttachmentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int saleTypeQuoteAttachmentId)
            : base(soCredentials, timeZone) {
            this.SaleTypeQuoteAttachmentId = saleTypeQuoteAttachmentId;
        }
    }

    #endregion


    #region Request and Response Classes for ToggleQuoteVersionAttachmentIncluded


    /// <summary>
    /// Keys on QuoteVersionAttachmentId alone and sends no Include value, in contrast to
    /// IncludeQuoteVersionAttachmentRequest, which names the quote version, the document and the
    /// flag.
    /// </summary>
    [MessageContract(WrapperName = "ToggleQuoteVersionAttachmentIncluded",
    WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class ToggleQuoteVersionAttachmentIncludedRequest : SoWcfAuthenticatedRequest {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int QuoteVersionAttachmentId;
        public ToggleQuoteVersionAttachmentIncludedRequest() : base() { }
        public ToggleQuoteVersionAttachmentIncludedRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }

        /// <summary>
        /// Stores the id as passed; 0 or negative values are not rejected here.
        /// </summary>
        public ToggleQuoteVersionAttachmentIncludedRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int quoteVersionAttachmentId)
            : base(soCredentials, timeZone) {
            this.QuoteVersionAttachmentId = quoteVersionAttachmentId;
        }
    }

    #endregion
}
