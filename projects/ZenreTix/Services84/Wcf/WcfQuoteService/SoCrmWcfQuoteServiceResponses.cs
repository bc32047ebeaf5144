#pragma warning disable CS1591

namespace ZenreTix.Services84.Wcf.WcfQuoteService
{
    using System.ServiceModel;
    using System.CodeDom.Compiler;
    
    
    [MessageContract(WrapperName="GetAllPriceListsByCurrencyIdResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetAllPriceListsByCurrencyIdResponse : SoWcfResponse {
        
        /// <summary>
        /// Because IsWrapped is true, this field is serialized as a child of the
        /// GetAllPriceListsByCurrencyIdResponse wrapper element. Its element name defaults to the
        /// field name, so renaming the field changes what clients must match. Order=0 only matters
        /// if more body members are added.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public PriceList[] Response;
        
        /// <summary>
        /// Leaves Response null and implicitly calls the parameterless SoWcfResponse constructor,
        /// which C# requires the base class to provide for this to compile.
        /// </summary>
        public GetAllPriceListsByCurrencyIdResponse() {
        }
        
        /// <summary>
        /// The base constructor runs with timeZone before the body executes. The array reference is
        /// then stored as given, not copied, so later changes the caller makes to that array show
        /// up through Response.
        /// </summary>
        public GetAllPriceListsByCurrencyIdResponse(SoTimeZoneHeader timeZone, PriceList[] response) : 
                base(timeZone) {
            // A null argument is accepted here without any check; the field simply stays null.
            this.Response = response;
        }
    }
    
    [MessageContract(WrapperName="GetConnectorCapabilityNamesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetConnectorCapabilityNamesResponse : SoWcfResponse {
        
        /// <summary>
        /// Has the same shape as GetConnectorCapabilitiesResponse below. The two replies differ
        /// only in wrapper element name, so swapping them would still compile but break the wire
        /// format.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public string[] Response;
        
        public GetConnectorCapabilityNamesResponse() {
        }
        
        public GetConnectorCapabilityNamesResponse(SoTimeZoneHeader timeZone, string[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    [MessageContract(WrapperName="GetConnectorCapabilitiesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetConnectorCapabilitiesResponse : SoWcfResponse {
        
        /// <summary>
        /// Also a string array; which strings it holds is decided by whatever code builds the
        /// response.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public string[] Response;
        
        public GetConnectorCapabilitiesResponse() {
        }
        
        public GetConnectorCapabilitiesResponse(SoTimeZoneHeader timeZone, string[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    [MessageContract(WrapperName="CanConnectorProvideCapabilityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class CanConnectorProvideCapabilityResponse : SoWcfResponse {
        
        /// <summary>
        /// Unlike the other bodies this is a value type, so it can never be null and always
        /// serializes as true or false.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public bool Response;
        
        /// <summary>
        /// Response stays false here, so an instance built with this constructor cannot be told
        /// apart from a genuine negative answer.
        /// </summary>
        public CanConnectorProvideCapabilityResponse() {
        }
        
        public CanConnectorProvideCapabilityResponse(SoTimeZoneHeader timeZone, bool response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    [MessageContract(WrapperName="GetConnectionStartupErrorsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetConnectionStartupErrorsResponse : SoWcfResponse {
        
        /// <summary>
        /// An array of PluginResponse, compared with the single PluginResponse carried by the next
        /// class.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public PluginResponse[] Response;
        
        public GetConnectionStartupErrorsResponse() {
        }
        
        public GetConnectionStartupErrorsResponse(SoTimeZoneHeader timeZone, PluginResponse[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    [MessageContract(WrapperName="GetConnectionStartupResponseResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetConnectionStartupResponseResponse : SoWcfResponse {
        
        /// <summary>
        /// The repeated Response in the wrapper name is the class name as written. Clients match
        /// that exact element name, so it cannot be shortened without changing the contract.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public PluginResponse Response;
        
        public GetConnectionStartupResponseResponse() {
        }
        
        public GetConnectionStartupResponseResponse(SoTimeZoneHeader timeZone, PluginResponse response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    [MessageContract(WrapperName="GetConnectionConfigFieldsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetConnectionConfigFieldsResponse : SoWcfResponse {
        
        /// <summary>
        /// Carries a StringDictionary in both this Get reply and the Save reply below, so the two
        /// share one body type and differ only in wrapper name.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public StringDictionary Response;
        
        public GetConnectionConfigFieldsResponse() {
        }
        
        public GetConnectionConfigFieldsResponse(SoTimeZoneHeader timeZone, StringDictionary response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    [MessageContract(WrapperName="SaveConnectionConfigFieldsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class SaveConnectionConfigFieldsResponse : SoWcfResponse {
        
        /// <summary>
        /// The save reply returns a dictionary rather than nothing, unlike
        /// SaveQuoteLineImageResponse, which has no body member.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public StringDictionary Response;
        
        public SaveConnectionConfigFieldsResponse() {
        }
        
        public SaveConnectionConfigFieldsResponse(SoTimeZoneHeader timeZone, StringDictionary response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    [MessageContract(WrapperName="CreateQuoteLineResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class CreateQuoteLineResponse : SoWcfResponse {
        
        /// <summary>
        /// The create, create-from-product, save, get and recalculate replies each carry one
        /// QuoteLine with the same attribute settings. Only the wrapper element tells them apart.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public QuoteLine Response;
        
        public CreateQuoteLineResponse() {
        }
        
        public CreateQuoteLineResponse(SoTimeZoneHeader timeZone, QuoteLine response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    [MessageContract(WrapperName="CreateQuoteLineFromProductResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class CreateQuoteLineFromProductResponse : SoWcfResponse {
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public QuoteLine Response;
        
        public CreateQuoteLineFromProductResponse() {
        }
        
        public CreateQuoteLineFromProductResponse(SoTimeZoneHeader timeZone, QuoteLine response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    [MessageContract(WrapperName="SaveQuoteLineResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class SaveQuoteLineResponse : SoWcfResponse {
        
        /// <summary>
        /// Same mapping as CreateQuoteLineResponse; a change to the namespace here must be mirrored
        /// in each reply that shares this body shape if they are to stay consistent.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public QuoteLine Response;
        
        public SaveQuoteLineResponse() {
        }
        
        public SaveQuoteLineResponse(SoTimeZoneHeader timeZone, QuoteLine response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    [MessageContract(WrapperName="GetQuoteLineResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetQuoteLineResponse : SoWcfResponse {
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public QuoteLine Response;
        
        public GetQuoteLineResponse() {
        }
        
        public GetQuoteLineResponse(SoTimeZoneHeader timeZone, QuoteLine response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    [MessageContract(WrapperName="GetQuoteLinesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetQuoteLinesResponse : SoWcfResponse {
        
        /// <summary>
        /// Carries a QuoteLine array, unlike the single-line replies around it. The array reference
        /// is stored without copying by the second constructor.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public QuoteLine[] Response;
        
        public GetQuoteLinesResponse() {
        }
        
        public GetQuoteLinesResponse(SoTimeZoneHeader timeZone, QuoteLine[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    [MessageContract(WrapperName="DeleteQuoteLineResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class DeleteQuoteLineResponse : SoWcfResponse {
        
        /// <summary>
        /// This class declares no body member, so it puts no child inside its wrapper element. Both
        /// constructors only set up the base class.
        /// </summary>
        public DeleteQuoteLineResponse() {
        }
        
        /// <summary>
        /// Takes only timeZone, since there is no Response field to fill.
        /// </summary>
        public DeleteQuoteLineResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone) {
        }
    }
    
    [MessageContract(WrapperName="RecalculateQuoteLineResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class RecalculateQuoteLineResponse : SoWcfResponse {
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public QuoteLine Response;
        
        public RecalculateQuoteLineResponse() {
        }
        
        public RecalculateQuoteLineResponse(SoTimeZoneHeader timeZone, QuoteLine response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    [MessageContract(WrapperName="GetQuoteLineImageResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetQuoteLineImageResponse : SoWcfResponse {
        
        /// <summary>
        /// A byte array is written as base64 text under XML serializers, so the message grows by
        /// about a third over the raw byte count. For example, 300 bytes become 400 characters.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public byte[] Response;
        
        public GetQuoteLineImageResponse() {
        }
        
        public GetQuoteLineImageResponse(SoTimeZoneHeader timeZone, byte[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    [MessageContract(WrapperName="SaveQuoteLineImageResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class SaveQuoteLineImageResponse : SoWcfResponse {
        
        /// <summary>
        /// Like DeleteQuoteLineResponse, this has no body member, so the wrapper carries nothing
        /// from this class.
        /// </summary>
        public SaveQuoteLineImageResponse() {
        }
        
        public SaveQuoteLineImageResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone) {
        }
    }
    
    [MessageContract(WrapperName="GetExtraInfoResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetExtraInfoResponse : SoWcfResponse {
        
        /// <summary>
        /// An array of ProductExtraDataField, stored by reference like the other array replies.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ProductExtraDataField[] Response;
        
        public GetExtraInfoResponse() {
        }
        
        public GetExtraInfoResponse(SoTimeZoneHeader timeZone, ProductExtraDataField[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    [MessageContract(WrapperName="GetQuoteLineConfigurationResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetQuoteLineConfigurationResponse : SoWcfResponse {
        
        /// <summary>
        /// The only reply whose body is a QuoteLineConfiguration; left null by the empty
        /// constructor.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public QuoteLineConfiguration Response;
        
        public GetQuoteLineConfigurationResponse() {
        }
        
        public GetQuoteLineConfigurationResponse(SoTimeZoneHeader timeZone, QuoteLineConfiguration response) : 
                base(timeZone) {
            // Final assignment, after the base constructor has already handled timeZone.
            this.Response = response;
        }
    }
}

#pragma warning restore CS1591
