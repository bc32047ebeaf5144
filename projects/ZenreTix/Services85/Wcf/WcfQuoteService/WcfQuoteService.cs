/*
 * Defines the response message shapes for a quote service over WCF: one class per operation reply,
 * each deriving from SoWcfResponse and tagged as a wrapped message contract. A service method
 * builds its reply through the two-argument constructor, which hands the time-zone header to the
 * base class and stores the payload in the single public Response field. WCF then writes that
 * field inside an element named by the class's WrapperName. Replies whose only content is what the
 * base class carries have no body member, so their wrapper element is empty. All wrappers and body
 * members share one XML namespace, so a client must use that exact namespace to read any reply.
 */
using System.CodeDom.Compiler;
using System.ServiceModel;
using System.Web.Services;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace ZenreTix.Services85.Wcf.WcfQuoteService {
    /// <summary>
    /// IsWrapped set to true makes WCF enclose the body in a ToggleProductInAssortmentResponse
    /// element; with no body member that element stays empty, and the reply carries only what
    /// SoWcfResponse contributes.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "ToggleProductInAssortmentResponse", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class ToggleProductInAssortmentResponse : SoWcfResponse {

        /// <summary>
        /// The empty constructor lets an instance exist before any field is set, so a reply can be
        /// filled in field by field instead of through the other constructor.
        /// </summary>
        public ToggleProductInAssortmentResponse() {
        }
        
        /// <summary>
        /// The header is passed straight to the base constructor; this class adds no state of its
        /// own.
        /// </summary>
        public ToggleProductInAssortmentResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone) {
        }
    }

    /// <summary>
    /// The wrapper name must match the element name clients expect for this operation's reply, so
    /// renaming the class does not change the wire format but editing WrapperName does.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "SaveQuoteResponse", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SaveQuoteResponse : SoWcfResponse {

        /// <summary>
        /// Order 0 fixes this member's position among body members; it is the only one here, so
        /// adding another member needs a higher Order to keep Response first.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services85", Order = 0)]
        public Quote Response;
        
        public SaveQuoteResponse() {
        }
        
        /// <summary>
        /// The header and the payload are independent: either may be null here, as the constructor
        /// checks neither.
        /// </summary>
        public SaveQuoteResponse(SoTimeZoneHeader timeZone, Quote response) : 
                base(timeZone) {
            // The quote object is stored by reference, so later changes to it before serialization
            // still show up in the sent message.
            this.Response = response;
        }
    }

    /// <summary>
    /// Same layout as SaveQuoteResponse: one Quote body member at order 0 in the shared namespace.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "GetQuoteResponse", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetQuoteResponse : SoWcfResponse {

        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services85", Order = 0)]
        public Quote Response;
        
        public GetQuoteResponse() {
        }
        
        public GetQuoteResponse(SoTimeZoneHeader timeZone, Quote response) : 
                base(timeZone) {
            this.Response = response;
        }
    }

    /// <summary>
    /// Carries a Quote like GetQuoteResponse; only the wrapper element name differs, which is what
    /// lets the two replies be told apart on the wire.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "GetQuoteFromSaleIdResponse", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetQuoteFromSaleIdResponse : SoWcfResponse {

        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services85", Order = 0)]
        public Quote Response;
        
        public GetQuoteFromSaleIdResponse() {
        }
        
        public GetQuoteFromSaleIdResponse(SoTimeZoneHeader timeZone, Quote response) : 
                base(timeZone) {
            this.Response = response;
        }
    }

    /// <summary>
    /// From here several replies carry a QuoteEntity rather than a Quote, so clients must bind this
    /// element to the entity type.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "CreateAndSaveQuoteResponse", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class CreateAndSaveQuoteResponse : SoWcfResponse {

        /// <summary>
        /// Response is a QuoteEntity; its XML comes from that type's own serialization settings,
        /// with only the element namespace set here.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services85", Order = 0)]
        public QuoteEntity Response;
        
        public CreateAndSaveQuoteResponse() {
        }
        
        public CreateAndSaveQuoteResponse(SoTimeZoneHeader timeZone, QuoteEntity response) : 
                base(timeZone) {
            this.Response = response;
        }
    }

    /// <summary>
    /// Same QuoteEntity payload and order as CreateAndSaveQuoteResponse, under a different wrapper
    /// name.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "GetQuoteEntityResponse", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetQuoteEntityResponse : SoWcfResponse {

        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services85", Order = 0)]
        public QuoteEntity Response;
        
        public GetQuoteEntityResponse() {
        }
        
        public GetQuoteEntityResponse(SoTimeZoneHeader timeZone, QuoteEntity response) : 
                base(timeZone) {
            this.Response = response;
        }
    }

    /// <summary>
    /// Another QuoteEntity reply; it differs from GetQuoteEntityResponse only in WrapperName.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "GetQuoteEntityFromSaleIdResponse", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetQuoteEntityFromSaleIdResponse : SoWcfResponse {

        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services85", Order = 0)]
        public QuoteEntity Response;
        
        public GetQuoteEntityFromSaleIdResponse() {
        }
        
        public GetQuoteEntityFromSaleIdResponse(SoTimeZoneHeader timeZone, QuoteEntity response) : 
                base(timeZone) {
            this.Response = response;
        }
    }

    /// <summary>
    /// Another QuoteEntity reply under its own wrapper name, built the same way as the others.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "SaveQuoteEntityResponse", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SaveQuoteEntityResponse : SoWcfResponse {

        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services85", Order = 0)]
        public QuoteEntity Response;
        
        public SaveQuoteEntityResponse() {
        }
        
        public SaveQuoteEntityResponse(SoTimeZoneHeader timeZone, QuoteEntity response) : 
                base(timeZone) {
            this.Response = response;
        }
    }

    /// <summary>
    /// Also a QuoteEntity reply; constructing it follows the same header-then-payload order as the
    /// rest of the file.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "CreateAndSaveQuoteFromSaleResponse", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class CreateAndSaveQuoteFromSaleResponse : SoWcfResponse {

        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services85", Order = 0)]
        public QuoteEntity Response;
        
        public CreateAndSaveQuoteFromSaleResponse() {
        }
        
        public CreateAndSaveQuoteFromSaleResponse(SoTimeZoneHeader timeZone, QuoteEntity response) : 
                base(timeZone) {
            this.Response = response;
        }
    }

    /// <summary>
    /// This reply carries a PluginUrlResponse instead of quote data, so its body has a different
    /// element type under the shared namespace.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "PlaceOrderResponse", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class PlaceOrderResponse : SoWcfResponse {

        /// <summary>
        /// Order 0 again places this single member first inside the PlaceOrderResponse wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services85", Order = 0)]
        public PluginUrlResponse Response;
        
        public PlaceOrderResponse() {
        }
        
        public PlaceOrderResponse(SoTimeZoneHeader timeZone, PluginUrlResponse response) : 
                base(timeZone) {
            this.Response = response;
        }
    }

    /// <summary>
    /// Uses the same PluginUrlResponse payload type as PlaceOrderResponse; only the wrapper element
    /// name separates the two.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "GetOrderStateResponse", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetOrderStateResponse : SoWcfResponse {

        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services85", Order = 0)]
        public PluginUrlResponse Response;
        
        public GetOrderStateResponse() {
        }
        
        public GetOrderStateResponse(SoTimeZoneHeader timeZone, PluginUrlResponse response) : 
                base(timeZone) {
            this.Response = response;
        }
    }

    /// <summary>
    /// No body member: the wrapper is empty and any result has to come from the base class.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "DeleteQuoteResponse", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class DeleteQuoteResponse : SoWcfResponse {

        public DeleteQuoteResponse() {
        }
        
        public DeleteQuoteResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone) {
        }
    }

    /// <summary>
    /// Carries a single QuoteAlternative; compare GetQuoteAlternativesResponse, which carries an
    /// array of the same type.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "GetQuoteAlternativeResponse", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetQuoteAlternativeResponse : SoWcfResponse {

        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services85", Order = 0)]
        public QuoteAlternative Response;
        
        public GetQuoteAlternativeResponse() {
        }
        
        public GetQuoteAlternativeResponse(SoTimeZoneHeader timeZone, QuoteAlternative response) : 
                base(timeZone) {
            this.Response = response;
        }
    }

    /// <summary>
    /// The payload type here is QuoteAlternativeRecalculated, not QuoteAlternative, so clients of
    /// this operation bind a different element type.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "RecalculateQuoteAlternativeResponse", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class RecalculateQuoteAlternativeResponse : SoWcfResponse {

        /// <summary>
        /// Single body member at order 0, like every payload member in this file.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services85", Order = 0)]
        public QuoteAlternativeRecalculated Response;
        
        public RecalculateQuoteAlternativeResponse() {
        }
        
        public RecalculateQuoteAlternativeResponse(SoTimeZoneHeader timeZone, QuoteAlternativeRecalculated response) : 
                base(timeZone) {
            this.Response = response;
        }
    }

    /// <summary>
    /// The only reply here whose payload is an array, so the body may hold zero or more
    /// QuoteAlternative items inside one Response element.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "GetQuoteAlternativesResponse", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetQuoteAlternativesResponse : SoWcfResponse {

        /// <summary>
        /// The array is stored as given; the constructor neither copies it nor replaces a null with
        /// an empty array.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services85", Order = 0)]
        public QuoteAlternative[] Response;
        
        public GetQuoteAlternativesResponse() {
        }
        
        public GetQuoteAlternativesResponse(SoTimeZoneHeader timeZone, QuoteAlternative[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }

    /// <summary>
    /// Empty-bodied reply like DeleteQuoteResponse: the wrapper element is written with nothing
    /// inside it.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "MoveQuoteLineResponse", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class MoveQuoteLineResponse : SoWcfResponse {

        public MoveQuoteLineResponse() {
        }
        
        public MoveQuoteLineResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone) {
        }
    }

    /// <summary>
    /// Same QuoteAlternative payload as GetQuoteAlternativeResponse under its own wrapper name.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "CreateQuoteAlternativeResponse", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class CreateQuoteAlternativeResponse : SoWcfResponse {

        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services85", Order = 0)]
        public QuoteAlternative Response;
        
        public CreateQuoteAlternativeResponse() {
        }
        
        public CreateQuoteAlternativeResponse(SoTimeZoneHeader timeZone, QuoteAlternative response) : 
                base(timeZone) {
            this.Response = response;
        }
    }

    /// <summary>
    /// Also returns one QuoteAlternative, built and serialized exactly like
    /// CreateQuoteAlternativeResponse.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "CopyQuoteAlternativeResponse", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class CopyQuoteAlternativeResponse : SoWcfResponse {

        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services85", Order = 0)]
        public QuoteAlternative Response;
        
        public CopyQuoteAlternativeResponse() {
        }
        
        public CopyQuoteAlternativeResponse(SoTimeZoneHeader timeZone, QuoteAlternative response) : 
                base(timeZone) {
            this.Response = response;
        }
    }

    /// <summary>
    /// The last reply with no body member; besides the wrapper it carries only what SoWcfResponse
    /// provides.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "DeleteQuoteAlternativeResponse", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class DeleteQuoteAlternativeResponse : SoWcfResponse {

        public DeleteQuoteAlternativeResponse() {
        }
        
        /// <summary>
        /// As in the other empty-bodied replies, this constructor only forwards the header to the
        /// base class.
        /// </summary>
        public DeleteQuoteAlternativeResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone) {
        }
    }
}
