/*
 * Declares the WCF response messages for the quote service, one class per operation, each wrapping
 * its result in a body element named after the class within the shared Services87 namespace. Every
 * class offers an empty constructor for deserialization and a second one that forwards a
 * SoTimeZoneHeader to the SoWcfResponse base before storing the result. Results range from
 * strings, bools and an int to quote-version objects and an attachment array.
 * DeleteSaleTypeQuoteAttachmentResponse is the one class with no body member, so its second
 * constructor takes only the time-zone header.
 */
using ZenreTix.Services;
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfQuoteService
{
    #region GetOrderConfirmation
    /// <summary>
    /// The wrapper name and namespace fix the outer body element; clients match on both, so
    /// changing either alters the contract.
    /// </summary>
    [MessageContract(WrapperName = "GetOrderConfirmationResponse", IsWrapped = true, WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public class GetOrderConfirmationResponse : SoWcfResponse
    {
        /// <summary>
        /// Order 0 places this field first inside the wrapper; it is the only body member the class
        /// declares.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public string Response;

        /// <summary>
        /// WCF needs this parameterless constructor to build the message when reading it; Response
        /// stays null until the body fills it.
        /// </summary>
        public GetOrderConfirmationResponse()
        {
        }

        public GetOrderConfirmationResponse(SoTimeZoneHeader timeZone, string response)
            : base(timeZone)
        {
            Response = response;
        }

    }
    #endregion

    #region GetQuoteVersionWorkflowState
    [MessageContract(WrapperName = "GetQuoteVersionWorkflowStateResponse", IsWrapped = true, WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public class GetQuoteVersionWorkflowStateResponse : SoWcfResponse
    {
        /// <summary>
        /// Carries a QuoteVersionWorkflowState, the same type that
        /// GetQuoteVersionWorkflowButtonStatesResponse returns; the two classes differ only in
        /// wrapper name.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public QuoteVersionWorkflowState Response;

        public GetQuoteVersionWorkflowStateResponse()
        {
        }

        public GetQuoteVersionWorkflowStateResponse(SoTimeZoneHeader timeZone, QuoteVersionWorkflowState response)
            : base(timeZone)
        {
            Response = response;
        }
    }
    #endregion

    #region UpdateQuoteVersionPrices
    [MessageContract(WrapperName = "UpdateQuoteVersionPricesResponse", IsWrapped = true, WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public class UpdateQuoteVersionPricesResponse : SoWcfResponse
    {
        /// <summary>
        /// The price update answers with a single QuoteVersionValidated value in this slot.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public QuoteVersionValidated Response;

        public UpdateQuoteVersionPricesResponse()
        {
        }

        /// <summary>
        /// The base constructor runs first with timeZone, then the result is assigned, so the base
        /// constructor never sees Response.
        /// </summary>
        public UpdateQuoteVersionPricesResponse(SoTimeZoneHeader timeZone, QuoteVersionValidated response)
            : base(timeZone)
        {
            Response = response;
        }
    }
    #endregion

    #region SaveQuoteVersionNumber
    /// <summary>
    /// Reply to saving a quote version number; the outcome comes back as a single bool body member.
    /// </summary>
    [MessageContract(WrapperName = "SaveQuoteVersionNumberResponse", IsWrapped = true, WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public class SaveQuoteVersionNumberResponse : SoWcfResponse
    {
        /// <summary>
        /// bool is a value type, so a message built with the empty constructor holds false rather
        /// than null until a value is set.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public bool Response;

        public SaveQuoteVersionNumberResponse()
        {
        }

        public SaveQuoteVersionNumberResponse(SoTimeZoneHeader timeZone, bool response)
            : base(timeZone)
        {
            Response = response;
        }
    }
    #endregion

    #region GetQuoteVersionWorkflowImageState
    [MessageContract(WrapperName = "GetQuoteVersionWorkflowImageStateResponse", IsWrapped = true, WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public class GetQuoteVersionWorkflowImageStateResponse : SoWcfResponse
    {
        /// <summary>
        /// Holds a single QuoteVersionButtonState; the plural button-states reply below uses
        /// QuoteVersionWorkflowState instead.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public QuoteVersionButtonState Response;

        public GetQuoteVersionWorkflowImageStateResponse()
        {
        }

        public GetQuoteVersionWorkflowImageStateResponse(SoTimeZoneHeader timeZone, QuoteVersionButtonState response)
            : base(timeZone)
        {
            Response = response;
        }
    }
    #endregion

    #region GetQuoteVersionWorkflowButtonStates
    /// <summary>
    /// Wraps the same result type as GetQuoteVersionWorkflowStateResponse under a different element
    /// name, so one type serves two operations.
    /// </summary>
    [MessageContract(WrapperName = "GetQuoteVersionWorkflowButtonStatesResponse", IsWrapped = true, WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public class GetQuoteVersionWorkflowButtonStatesResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public QuoteVersionWorkflowState Response;

        public GetQuoteVersionWorkflowButtonStatesResponse()
        {
        }

        public GetQuoteVersionWorkflowButtonStatesResponse(SoTimeZoneHeader timeZone, QuoteVersionWorkflowState response)
            : base(timeZone)
        {
            Response = response;
        }
    }
    #endregion

    #region GetQuoteVersionWorkflowStatusInfo
    [MessageContract(WrapperName = "GetQuoteVersionWorkflowStatusInfoResponse", IsWrapped = true, WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public class GetQuoteVersionWorkflowStatusInfoResponse : SoWcfResponse
    {
        /// <summary>
        /// QuoteVersionStatusInformation travels as one object in the same Services87 namespace as
        /// every other member here.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public QuoteVersionStatusInformation Response;

        public GetQuoteVersionWorkflowStatusInfoResponse()
        {
        }

        public GetQuoteVersionWorkflowStatusInfoResponse(SoTimeZoneHeader timeZone, QuoteVersionStatusInformation response)
            : base(timeZone)
        {
            Response = response;
        }
    }
    #endregion

    #region CreateOrUpdateQuoteVersionAttachments
    [MessageContract(WrapperName = "CreateOrUpdateQuoteVersionAttachmentsResponse", IsWrapped = true, WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public class CreateOrUpdateQuoteVersionAttachmentsResponse : SoWcfResponse
    {
        /// <summary>
        /// An array of QuoteVersionAttachment; the constructor stores the caller's array reference,
        /// so later changes to that array before serialization show up in the reply.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public QuoteVersionAttachment[] Response;

        public CreateOrUpdateQuoteVersionAttachmentsResponse()
        {
        }

        /// <summary>
        /// A null array is stored as null; nothing here substitutes an empty array.
        /// </summary>
        public CreateOrUpdateQuoteVersionAttachmentsResponse(SoTimeZoneHeader timeZone, QuoteVersionAttachment[] response)
            : base(timeZone)
        {
            Response = response;
        }
    }
    #endregion

    #region IncludeQuoteVersionAttachment
    /// <summary>
    /// Shares the bool layout with both toggle replies, so only the wrapper name tells these three
    /// messages apart.
    /// </summary>
    [MessageContract(WrapperName = "IncludeQuoteVersionAttachmentResponse", IsWrapped = true, WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public class IncludeQuoteVersionAttachmentResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public bool Response;

        public IncludeQuoteVersionAttachmentResponse()
        {
        }

        public IncludeQuoteVersionAttachmentResponse(SoTimeZoneHeader timeZone, bool response)
            : base(timeZone)
        {
            Response = response;
        }
    }
    #endregion

    #region ToggleSaleTypeQuoteAttachmentDefaultIncluded
    [MessageContract(WrapperName = "ToggleSaleTypeQuoteAttachmentDefaultIncludedResponse", IsWrapped = true, WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public class ToggleSaleTypeQuoteAttachmentDefaultIncludedResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public bool Response;

        public ToggleSaleTypeQuoteAttachmentDefaultIncludedResponse()
        {
        }

        public ToggleSaleTypeQuoteAttachmentDefaultIncludedResponse(SoTimeZoneHeader timeZone, bool response)
            : base(timeZone)
        {
            // Stores the flag exactly as given; nothing here inverts it despite the toggle name.
            Response = response;
        }
    }
    #endregion

    #region AddSaleTypeQuoteAttachment
    [MessageContract(WrapperName = "AddSaleTypeQuoteAttachmentResponse", IsWrapped = true, WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public class AddSaleTypeQuoteAttachmentResponse : SoWcfResponse
    {
        /// <summary>
        /// An int result, which defaults to 0 under the empty constructor until deserialization
        /// sets it.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int Response;

        public AddSaleTypeQuoteAttachmentResponse()
        {
        }

        public AddSaleTypeQuoteAttachmentResponse(SoTimeZoneHeader timeZone, int response)
            : base(timeZone)
        {
            Response = response;
        }
    }
    #endregion

    #region DeleteSaleTypeQuoteAttachment
    /// <summary>
    /// No MessageBodyMember is declared, so the wrapper element has no children of its own and
    /// callers get no result value from it.
    /// </summary>
    [MessageContract(WrapperName = "DeleteSaleTypeQuoteAttachmentResponse", IsWrapped = true, WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public class DeleteSaleTypeQuoteAttachmentResponse : SoWcfResponse
    {
        public DeleteSaleTypeQuoteAttachmentResponse()
        {
        }

        /// <summary>
        /// Takes only the time-zone header because there is no result field to set.
        /// </summary>
        public DeleteSaleTypeQuoteAttachmentResponse(SoTimeZoneHeader timeZone)
            : base(timeZone)
        {
        }
    }
    #endregion

    #region ToggleQuoteVersionAttachmentIncluded
    /// <summary>
    /// Same bool shape as ToggleSaleTypeQuoteAttachmentDefaultIncludedResponse, but wrapped as
    /// ToggleQuoteVersionAttachmentIncludedResponse, so the two replies stay distinct on the wire.
    /// </summary>
    [MessageContract(WrapperName = "ToggleQuoteVersionAttachmentIncludedResponse", IsWrapped = true, WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public class ToggleQuoteVersionAttachmentIncludedResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public bool Response;

        public ToggleQuoteVersionAttachmentIncludedResponse()
        {
        }

        public ToggleQuoteVersionAttachmentIncludedResponse(SoTimeZoneHeader timeZone, bool response)
            : base(timeZone)
        {
            Response = response;
        }
    }
    #endregion
}
