/*
 * Defines the replies for quote attachment operations on sale types and quote versions, using the
 * same wrapped message contract layout and Services85 namespace as the other services. Each
 * constructor passes the time zone header to SoWcfResponse. The toggle replies carry a bool, the
 * add reply carries an int, and the delete reply has no body member.
 */
namespace ZenreTix.Services85.Wcf.WcfQuoteService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName="ToggleSaleTypeQuoteAttachmentDefaultIncludedResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class ToggleSaleTypeQuoteAttachmentDefaultIncludedResponse : SoWcfResponse {
        
        /// <summary>
        /// A bool is a value type and cannot be null, so the element is always written. The
        /// parameterless constructor leaves it false.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public bool Response;
        
        public ToggleSaleTypeQuoteAttachmentDefaultIncludedResponse() {
        }

        public ToggleSaleTypeQuoteAttachmentDefaultIncludedResponse(SoTimeZoneHeader TimeZone, bool Response) : 
                base(TimeZone) {
            this.Response = Response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="AddSaleTypeQuoteAttachmentResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class AddSaleTypeQuoteAttachmentResponse : SoWcfResponse {
        
        /// <summary>
        /// This int defaults to 0 when built through the parameterless constructor, so a zero here
        /// cannot be told apart from an unset field.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int Response;
        
        public AddSaleTypeQuoteAttachmentResponse() {
        }

        public AddSaleTypeQuoteAttachmentResponse(SoTimeZoneHeader TimeZone, int Response) : 
                base(TimeZone) {
            this.Response = Response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteSaleTypeQuoteAttachmentResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class DeleteSaleTypeQuoteAttachmentResponse : SoWcfResponse {
        
        /// <summary>
        /// Returns an empty wrapper, like the delete replies of the project service.
        /// </summary>
        public DeleteSaleTypeQuoteAttachmentResponse() {
        }

        public DeleteSaleTypeQuoteAttachmentResponse(SoTimeZoneHeader TimeZone) : 
                base(TimeZone) {
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ToggleQuoteVersionAttachmentIncludedResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class ToggleQuoteVersionAttachmentIncludedResponse : SoWcfResponse {
        
        /// <summary>
        /// Has the same bool layout as the sale type toggle, so the wrapper name is what
        /// distinguishes the two replies on the wire.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public bool Response;
        
        public ToggleQuoteVersionAttachmentIncludedResponse() {
        }

        public ToggleQuoteVersionAttachmentIncludedResponse(SoTimeZoneHeader TimeZone, bool Response) : 
                base(TimeZone) {
            this.Response = Response;
        }
    }
}
