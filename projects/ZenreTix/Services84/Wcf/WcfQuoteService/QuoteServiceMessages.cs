/*
 * Declares wrapped WCF request contracts for quote operations, each deriving from
 * SoWcfAuthenticatedRequest and adding int, bool or string body members in the Services84
 * namespace. Each WrapperName is the operation name, so the XML wrapper element, not the class
 * name, is what a caller must match. When a request has several body members, their Order values
 * fix the sequence of elements inside the wrapper. GetConnectionStartupResponse is the one
 * response class here: it derives from SoWcfResponse, and its wrapper element is named
 * GetConnectionStartupResponseResponse rather than after the class.
 */
using System;
using System.Drawing;

namespace ZenreTix.Services84.Wcf.WcfQuoteService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddSaleTypeQuoteAttachment", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class AddSaleTypeQuoteAttachmentRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The Order values fix the element sequence as SaleTypeId, then DocumentId. Changing or
        /// swapping them changes the message shape that peers exchange.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int SaleTypeId;

        /// <summary>
        /// Second element of the request. A DocumentId left unset is sent as 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public int DocumentId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateOrUpdateQuoteVersionAttachments", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class CreateOrUpdateQuoteVersionAttachmentsRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Only body member, so the wrapper holds just this int.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int QuoteVersionId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteSaleTypeQuoteAttachment", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class DeleteSaleTypeQuoteAttachmentRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Identifies the attachment to delete by its own id, not by sale type and document as the
        /// add request does.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int SaleTypeQuoteAttachmentId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetConnectionStartupResponseResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetConnectionStartupResponse : ZenreTix.Services84.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The reply body is a PluginResponse under the element name Response, inside the
        /// GetConnectionStartupResponseResponse wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public PluginResponse Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetQuoteVersionWorkflowButtonStates", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetQuoteVersionWorkflowButtonStatesRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// QuoteVersionId comes first at Order 0, and QuoteAlternativeId follows at Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int QuoteVersionId;

        /// <summary>
        /// Unlike the image-state and status-info requests, this request also names a quote
        /// alternative.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public int QuoteAlternativeId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetQuoteVersionWorkflowImageState", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetQuoteVersionWorkflowImageStateRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Single int body member. The image-state request needs only the quote version id.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int QuoteVersionId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetQuoteVersionWorkflowStatusInfo", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetQuoteVersionWorkflowStatusInfoRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Same single-id shape as GetQuoteVersionWorkflowImageStateRequest, with only the wrapper
        /// name differing.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int QuoteVersionId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="IncludeQuoteVersionAttachment", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class IncludeQuoteVersionAttachmentRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Three ordered members make the element sequence QuoteVersionId, DocumentId, Include.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int QuoteVersionId;

        /// <summary>
        /// Identifies the document to include or exclude in the given quote version.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public int DocumentId;

        /// <summary>
        /// Sets inclusion explicitly, whereas the Toggle requests carry only an id and no target
        /// value. An unset field sends false.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=2)]
        public bool Include;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveQuoteVersionNumber", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class SaveQuoteVersionNumberRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Sent first, ahead of the new number at Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int QuoteVersionId;

        /// <summary>
        /// The number travels as a string, so it is not limited to digits.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public string Number;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ToggleQuoteVersionAttachmentIncluded", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class ToggleQuoteVersionAttachmentIncludedRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Only the attachment id is sent, and the request has no field for the desired state.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int QuoteVersionAttachmentId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ToggleSaleTypeQuoteAttachmentDefaultIncluded", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class ToggleSaleTypeQuoteAttachmentDefaultIncludedRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Like the quote-version toggle, this carries just the id of the sale type attachment and
        /// no target value.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int SaleTypeQuoteAttachmentId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateQuoteVersionPrices", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class UpdateQuoteVersionPricesRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Sole body member naming the quote version whose prices the operation updates.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int QuoteVersionId;
    }
}
