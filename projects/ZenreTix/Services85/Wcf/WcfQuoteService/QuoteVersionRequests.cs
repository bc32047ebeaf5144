/*
 * Defines the WCF message contracts that carry quote-version requests, one class per operation.
 * Each class derives from SoWcfAuthenticatedRequest and offers the same three constructors: a
 * parameterless one, one that takes only the credentials and time-zone headers, and one that also
 * fills every body field. The headers go to the base constructor, and the body fields are plain
 * public fields that any caller can also set directly. Because each contract is wrapped, its body
 * fields are serialized inside one element named by WrapperName, in the order given by each
 * field's Order value.
 */
using System;
using System.ServiceModel;
using System.Xml.Serialization;
using Crm = ZenreTix.Services85.Wcf;
namespace ZenreTix.Services85.Wcf.WcfQuoteService
{
    #region auto-generated method request-wrapper types
    #region GetQuoteVersionRequest
    /// <summary>
    /// IsWrapped = true makes the body a single GetQuoteVersion element in the given namespace.
    /// Renaming the wrapper or changing its namespace changes the XML sent on the wire, so both
    /// must keep matching what the service expects.
    /// </summary>
    [MessageContract(WrapperName = "GetQuoteVersion", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetQuoteVersionRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This is the only body member, so Order 0 has nothing to sort against here. The Namespace
        /// value qualifies the QuoteVersionId element itself, not only the wrapper around it.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int QuoteVersionId;

        /// <summary>
        /// Runs the base parameterless constructor and leaves QuoteVersionId at 0. It suits a
        /// serializer that creates an empty instance, or a caller that sets the fields afterwards.
        /// </summary>
        public GetQuoteVersionRequest()
        {
        }

        /// <summary>
        /// Passes both headers to the base class and sets no body field. A request built this way
        /// sends QuoteVersionId as 0 unless it is assigned before the call.
        /// </summary>
        public GetQuoteVersionRequest(Crm.SoCredentialsHeader soCredentials, Crm.SoTimeZoneHeader timeZone) 
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Sets the single body field after the base constructor has taken the headers. The id is
        /// stored as given, with no range check, so 0 or a negative value is sent unchanged.
        /// </summary>
        public GetQuoteVersionRequest(Crm.SoCredentialsHeader soCredentials, Crm.SoTimeZoneHeader timeZone, int quoteVersionId) 
            : base(soCredentials, timeZone)
        {
            this.QuoteVersionId = quoteVersionId;
        }
    }
    #endregion
    #region GetQuoteVersionsRequest
    /// <summary>
    /// Unlike its neighbours, this contract is keyed by a quote id rather than a quote version id.
    /// The wrapper element is GetQuoteVersions, in the same namespace as the other contracts.
    /// </summary>
    [MessageContract(WrapperName = "GetQuoteVersions", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetQuoteVersionsRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int QuoteId;

        public GetQuoteVersionsRequest()
        {
        }

        public GetQuoteVersionsRequest(Crm.SoCredentialsHeader soCredentials, Crm.SoTimeZoneHeader timeZone) 
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// The quoteId argument is copied into QuoteId without any check.
        /// </summary>
        public GetQuoteVersionsRequest(Crm.SoCredentialsHeader soCredentials, Crm.SoTimeZoneHeader timeZone, int quoteId) 
            : base(soCredentials, timeZone)
        {
            this.QuoteId = quoteId;
        }
    }
    #endregion
    #region SendQuoteVersionRequest
    /// <summary>
    /// Carries five body members. Their Order values 0 to 4 fix the element sequence inside the
    /// SendQuoteVersion wrapper, whatever order the fields are declared or assigned in.
    /// </summary>
    [MessageContract(WrapperName = "SendQuoteVersion", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SendQuoteVersionRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int QuoteVersionId;

        /// <summary>
        /// DateTime is a value type, so it cannot be null. If the field is never assigned,
        /// DateTime.MinValue is serialized instead of the element being left out.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
        public System.DateTime ExpiryDate;

        /// <summary>
        /// Follows the same rule as ExpiryDate: a default instance still sends DateTime.MinValue
        /// here. This class does not compare the two dates with each other.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 2)]
        public System.DateTime FollowupDate;

        /// <summary>
        /// Strings default to null, so FollowupText stays null unless it is set by a constructor or
        /// by the caller.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 3)]
        public string FollowupText;

        /// <summary>
        /// Culture is sent exactly as given. Nothing in this class checks it against known culture
        /// names.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 4)]
        public string Culture;

        public SendQuoteVersionRequest()
        {
        }

        public SendQuoteVersionRequest(Crm.SoCredentialsHeader soCredentials, Crm.SoTimeZoneHeader timeZone) 
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Assigns the five arguments one by one, in the same order as their Order values. No
        /// argument is validated, so null strings and default dates pass straight through to the
        /// message.
        /// </summary>
        public SendQuoteVersionRequest(Crm.SoCredentialsHeader soCredentials, Crm.SoTimeZoneHeader timeZone, int quoteVersionId, System.DateTime expiryDate, System.DateTime followupDate, string followupText, string culture) 
            : base(soCredentials, timeZone)
        {
            this.QuoteVersionId = quoteVersionId;
            this.ExpiryDate = expiryDate;
            this.FollowupDate = followupDate;
            this.FollowupText = followupText;
            this.Culture = culture;
        }
    }
    #endregion
    #region SaveQuoteVersionRequest
    /// <summary>
    /// The only body member is a whole ZenreTix.Services85.QuoteVersion object rather than an id.
    /// </summary>
    [MessageContract(WrapperName = "SaveQuoteVersion", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SaveQuoteVersionRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0 places this object as the only child of the SaveQuoteVersion wrapper. How the
        /// object's own members appear on the wire depends on the QuoteVersion type, not on this
        /// contract.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public ZenreTix.Services85.QuoteVersion QuoteVersion;

        public SaveQuoteVersionRequest()
        {
        }

        public SaveQuoteVersionRequest(Crm.SoCredentialsHeader soCredentials, Crm.SoTimeZoneHeader timeZone) 
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Stores the quoteVersion argument as given, and a null argument is accepted here.
        /// </summary>
        public SaveQuoteVersionRequest(Crm.SoCredentialsHeader soCredentials, Crm.SoTimeZoneHeader timeZone, ZenreTix.Services85.QuoteVersion quoteVersion) 
            : base(soCredentials, timeZone)
        {
            this.QuoteVersion = quoteVersion;
        }
    }
    #endregion
    #region ApproveQuoteVersionRequest
    /// <summary>
    /// The approver is carried twice, as free text and as an associate id. This class never checks
    /// that the two agree.
    /// </summary>
    [MessageContract(WrapperName = "ApproveQuoteVersion", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class ApproveQuoteVersionRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int QuoteVersionId;

        /// <summary>
        /// ApprovedByText defaults to null when only the header constructor is used.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
        public string ApprovedByText;

        /// <summary>
        /// ApprovedByAssociateId is an int, so an unset value is sent as 0 rather than omitted.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 2)]
        public int ApprovedByAssociateId;

        /// <summary>
        /// ApprovalText comes last, at Order 3, after both approver fields.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 3)]
        public string ApprovalText;

        public ApproveQuoteVersionRequest()
        {
        }

        public ApproveQuoteVersionRequest(Crm.SoCredentialsHeader soCredentials, Crm.SoTimeZoneHeader timeZone) 
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Copies the four arguments into the body fields in Order sequence: the id, the approver
        /// text, the approver associate id, then the approval text.
        /// </summary>
        public ApproveQuoteVersionRequest(Crm.SoCredentialsHeader soCredentials, Crm.SoTimeZoneHeader timeZone, int quoteVersionId, string approvedByText, int approvedByAssociateId, string approvalText) 
            : base(soCredentials, timeZone)
        {
            this.QuoteVersionId = quoteVersionId;
            this.ApprovedByText = approvedByText;
            this.ApprovedByAssociateId = approvedByAssociateId;
            this.ApprovalText = approvalText;
        }
    }
    #endregion
    #region RejectQuoteVersionRequest
    /// <summary>
    /// Mirrors ApproveQuoteVersionRequest field for field, with the same types and Order values
    /// under Rejected and Rejection names. A change to one layout does not carry over to the other.
    /// </summary>
    [MessageContract(WrapperName = "RejectQuoteVersion", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class RejectQuoteVersionRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int QuoteVersionId;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
        public string RejectedByText;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 2)]
        public int RejectedByAssociateId;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 3)]
        public string RejectionText;

        public RejectQuoteVersionRequest()
        {
        }

        public RejectQuoteVersionRequest(Crm.SoCredentialsHeader soCredentials, Crm.SoTimeZoneHeader timeZone) 
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Assigns the four rejection fields without any validation.
        /// </summary>
        public RejectQuoteVersionRequest(Crm.SoCredentialsHeader soCredentials, Crm.SoTimeZoneHeader timeZone, int quoteVersionId, string rejectedByText, int rejectedByAssociateId, string rejectionText) 
            : base(soCredentials, timeZone)
        {
            this.QuoteVersionId = quoteVersionId;
            this.RejectedByText = rejectedByText;
            this.RejectedByAssociateId = rejectedByAssociateId;
            this.RejectionText = rejectionText;
        }
    }
    #endregion
    #region GenerateQuoteDocumentsRequest
    /// <summary>
    /// Six body members, Order 0 to 5, go inside the GenerateQuoteDocuments wrapper. Two of them
    /// are template ids and two are flags.
    /// </summary>
    [MessageContract(WrapperName = "GenerateQuoteDocuments", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GenerateQuoteDocumentsRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int QuoteVersionId;

        /// <summary>
        /// EmailBodyTemplateId is sent as 0 when never set. This class does not check whether a
        /// template with that id exists.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
        public int EmailBodyTemplateId;

        /// <summary>
        /// AttachMainDocument defaults to false, so a request built without the full constructor
        /// leaves this option off.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 2)]
        public bool AttachMainDocument;

        /// <summary>
        /// QuotedProductsTemplateId is the second template id, at Order 3. Like the first one, it
        /// is sent as 0 if it is not set.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 3)]
        public int QuotedProductsTemplateId;

        /// <summary>
        /// IncludeAttachments also defaults to false.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 4)]
        public bool IncludeAttachments;

        /// <summary>
        /// RawMailSubject is the last element. It is sent exactly as given, including null.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 5)]
        public string RawMailSubject;

        public GenerateQuoteDocumentsRequest()
        {
        }

        public GenerateQuoteDocumentsRequest(Crm.SoCredentialsHeader soCredentials, Crm.SoTimeZoneHeader timeZone) 
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Takes the arguments in the same sequence as the Order values. Swapping the two int
        /// template ids, or the two bools, still compiles but puts the values in the wrong fields.
        /// </summary>
        public GenerateQuoteDocumentsRequest(Crm.SoCredentialsHeader soCredentials, Crm.SoTimeZoneHeader timeZone, int quoteVersionId, int emailBodyTemplateId, bool attachMainDocument, int quotedProductsTemplateId, bool includeAttachments, string rawMailSubject) 
            : base(soCredentials, timeZone)
        {
            this.QuoteVersionId = quoteVersionId;
            this.EmailBodyTemplateId = emailBodyTemplateId;
            this.AttachMainDocument = attachMainDocument;
            this.QuotedProductsTemplateId = quotedProductsTemplateId;
            this.IncludeAttachments = includeAttachments;
            this.RawMailSubject = rawMailSubject;
        }
    }
    #endregion
    #region GetOrderConfirmationRequest
    /// <summary>
    /// Pairs a quote version id with a confirmation template id, both ints, so an unset field is
    /// sent as 0.
    /// </summary>
    [MessageContract(WrapperName = "GetOrderConfirmation", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetOrderConfirmationRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int QuoteVersionId;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
        public int ConfirmationTemplateId;

        public GetOrderConfirmationRequest()
        {
        }

        public GetOrderConfirmationRequest(Crm.SoCredentialsHeader soCredentials, Crm.SoTimeZoneHeader timeZone) 
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Copies both ids into the body fields without any check.
        /// </summary>
        public GetOrderConfirmationRequest(Crm.SoCredentialsHeader soCredentials, Crm.SoTimeZoneHeader timeZone, int quoteVersionId, int confirmationTemplateId) 
            : base(soCredentials, timeZone)
        {
            this.QuoteVersionId = quoteVersionId;
            this.ConfirmationTemplateId = confirmationTemplateId;
        }
    }
    #endregion
    #region GetQuoteVersionWorkflowStateRequest
    /// <summary>
    /// Sends two ids: QuoteVersionId at Order 0 and QuoteAlternativeId at Order 1.
    /// </summary>
    [MessageContract(WrapperName = "GetQuoteVersionWorkflowState", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetQuoteVersionWorkflowStateRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int QuoteVersionId;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
        public int QuoteAlternativeId;

        public GetQuoteVersionWorkflowStateRequest()
        {
        }

        public GetQuoteVersionWorkflowStateRequest(Crm.SoCredentialsHeader soCredentials, Crm.SoTimeZoneHeader timeZone) 
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Both arguments are ints in adjacent positions. Passing them in the wrong order compiles
        /// without complaint and swaps the ids on the wire.
        /// </summary>
        public GetQuoteVersionWorkflowStateRequest(Crm.SoCredentialsHeader soCredentials, Crm.SoTimeZoneHeader timeZone, int quoteVersionId, int quoteAlternativeId) 
            : base(soCredentials, timeZone)
        {
            this.QuoteVersionId = quoteVersionId;
            this.QuoteAlternativeId = quoteAlternativeId;
        }
    }
    #endregion
    #region UpdateQuoteVersionPricesRequest
    /// <summary>
    /// The body holds only the quote version id. It is sent as 0 when the header-only or
    /// parameterless constructor is used and the field is not set.
    /// </summary>
    [MessageContract(WrapperName = "UpdateQuoteVersionPrices", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class UpdateQuoteVersionPricesRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int QuoteVersionId;

        public UpdateQuoteVersionPricesRequest()
        {
        }

        public UpdateQuoteVersionPricesRequest(Crm.SoCredentialsHeader soCredentials, Crm.SoTimeZoneHeader timeZone) 
            : base(soCredentials, timeZone)
        {
        }

        public UpdateQuoteVersionPricesRequest(Crm.SoCredentialsHeader soCredentials, Crm.SoTimeZoneHeader timeZone, int quoteVersionId) 
            : base(soCredentials, timeZone)
        {
            this.QuoteVersionId = quoteVersionId;
        }
    }
    #endregion
    #region SaveQuoteVersionNumberRequest
    /// <summary>
    /// Number is declared as a string rather than an int, so whatever text is passed is sent as is,
    /// including leading zeros.
    /// </summary>
    [MessageContract(WrapperName = "SaveQuoteVersionNumber", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SaveQuoteVersionNumberRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int QuoteVersionId;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
        public string Number;

        public SaveQuoteVersionNumberRequest()
        {
        }

        public SaveQuoteVersionNumberRequest(Crm.SoCredentialsHeader soCredentials, Crm.SoTimeZoneHeader timeZone) 
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Sets the id and the number together. A null number stays null in the message.
        /// </summary>
        public SaveQuoteVersionNumberRequest(Crm.SoCredentialsHeader soCredentials, Crm.SoTimeZoneHeader timeZone, int quoteVersionId, string number) 
            : base(soCredentials, timeZone)
        {
            this.QuoteVersionId = quoteVersionId;
            this.Number = number;
        }
    }
    #endregion
    #region GetQuoteVersionWorkflowImageStateRequest
    /// <summary>
    /// A single-id contract with the same shape as GetQuoteVersionRequest, but it serializes under
    /// the GetQuoteVersionWorkflowImageState wrapper.
    /// </summary>
    [MessageContract(WrapperName = "GetQuoteVersionWorkflowImageState", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetQuoteVersionWorkflowImageStateRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int QuoteVersionId;

        public GetQuoteVersionWorkflowImageStateRequest()
        {
        }

        public GetQuoteVersionWorkflowImageStateRequest(Crm.SoCredentialsHeader soCredentials, Crm.SoTimeZoneHeader timeZone) 
            : base(soCredentials, timeZone)
        {
        }

        public GetQuoteVersionWorkflowImageStateRequest(Crm.SoCredentialsHeader soCredentials, Crm.SoTimeZoneHeader timeZone, int quoteVersionId) 
            : base(soCredentials, timeZone)
        {
            this.QuoteVersionId = quoteVersionId;
        }
    }
    #endregion
    #region GetQuoteVersionWorkflowButtonStatesRequest
    /// <summary>
    /// Uses the same two-id layout as GetQuoteVersionWorkflowStateRequest, under its own wrapper
    /// name.
    /// </summary>
    [MessageContract(WrapperName = "GetQuoteVersionWorkflowButtonStates", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetQuoteVersionWorkflowButtonStatesRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int QuoteVersionId;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
        public int QuoteAlternativeId;

        public GetQuoteVersionWorkflowButtonStatesRequest()
        {
        }

        public GetQuoteVersionWorkflowButtonStatesRequest(Crm.SoCredentialsHeader soCredentials, Crm.SoTimeZoneHeader timeZone) 
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// The same caution applies as for the workflow state request: the two int ids can be
        /// swapped without any compiler error.
        /// </summary>
        public GetQuoteVersionWorkflowButtonStatesRequest(Crm.SoCredentialsHeader soCredentials, Crm.SoTimeZoneHeader timeZone, int quoteVersionId, int quoteAlternativeId) 
            : base(soCredentials, timeZone)
        {
            this.QuoteVersionId = quoteVersionId;
            this.QuoteAlternativeId = quoteAlternativeId;
        }
    }
    #endregion
    #region GetQuoteVersionWorkflowStatusInfoRequest
    /// <summary>
    /// Another single-id contract. Only the wrapper name sets it apart from the other single-id
    /// requests.
    /// </summary>
    [MessageContract(WrapperName = "GetQuoteVersionWorkflowStatusInfo", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetQuoteVersionWorkflowStatusInfoRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int QuoteVersionId;

        public GetQuoteVersionWorkflowStatusInfoRequest()
        {
        }

        public GetQuoteVersionWorkflowStatusInfoRequest(Crm.SoCredentialsHeader soCredentials, Crm.SoTimeZoneHeader timeZone) 
            : base(soCredentials, timeZone)
        {
        }

        public GetQuoteVersionWorkflowStatusInfoRequest(Crm.SoCredentialsHeader soCredentials, Crm.SoTimeZoneHeader timeZone, int quoteVersionId) 
            : base(soCredentials, timeZone)
        {
            this.QuoteVersionId = quoteVersionId;
        }
    }
    #endregion
    #region CreateOrUpdateQuoteVersionAttachmentsRequest
    /// <summary>
    /// The body carries only the quote version id, under the CreateOrUpdateQuoteVersionAttachments
    /// wrapper.
    /// </summary>
    [MessageContract(WrapperName = "CreateOrUpdateQuoteVersionAttachments", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class CreateOrUpdateQuoteVersionAttachmentsRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int QuoteVersionId;

        public CreateOrUpdateQuoteVersionAttachmentsRequest()
        {
        }

        public CreateOrUpdateQuoteVersionAttachmentsRequest(Crm.SoCredentialsHeader soCredentials, Crm.SoTimeZoneHeader timeZone) 
            : base(soCredentials, timeZone)
        {
        }

        public CreateOrUpdateQuoteVersionAttachmentsRequest(Crm.SoCredentialsHeader soCredentials, Crm.SoTimeZoneHeader timeZone, int quoteVersionId) 
            : base(soCredentials, timeZone)
        {
            this.QuoteVersionId = quoteVersionId;
        }
    }
    #endregion
    #region IncludeQuoteVersionAttachmentRequest
    /// <summary>
    /// Names one document on one quote version, together with a flag. The flag's value is sent as
    /// set.
    /// </summary>
    [MessageContract(WrapperName = "IncludeQuoteVersionAttachment", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class IncludeQuoteVersionAttachmentRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int QuoteVersionId;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
        public int DocumentId;

        /// <summary>
        /// Include is a bool, so a request built without the full constructor sends false.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 2)]
        public bool Include;

        public IncludeQuoteVersionAttachmentRequest()
        {
        }

        public IncludeQuoteVersionAttachmentRequest(Crm.SoCredentialsHeader soCredentials, Crm.SoTimeZoneHeader timeZone) 
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Assigns the quote version id, the document id and the flag, in their Order sequence. The
        /// two int ids sit next to each other, so they can be swapped without a compiler error.
        /// </summary>
        public IncludeQuoteVersionAttachmentRequest(Crm.SoCredentialsHeader soCredentials, Crm.SoTimeZoneHeader timeZone, int quoteVersionId, int documentId, bool include) 
            : base(soCredentials, timeZone)
        {
            this.QuoteVersionId = quoteVersionId;
            this.DocumentId = documentId;
            this.Include = include;
        }
    }
    #endregion
    #endregion
}
