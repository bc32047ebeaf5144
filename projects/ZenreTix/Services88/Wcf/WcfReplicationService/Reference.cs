/*
 * Defines the reply messages of a replication service. Each class inherits SoWcfResponse and
 * passes a time-zone header to it through its second constructor. It then carries the operation's
 * result in one public Response field, which sits inside a wrapper element named after the class
 * in the shared Services88 namespace. A service builds a reply with the two-argument constructor.
 * A reader creates it with the empty constructor and then fills Response and the inherited
 * members. Replies for operations that return nothing declare no body member, so their wrapper
 * element stays empty.
 */
namespace ZenreTix.Services88.Wcf.WcfReplicationService {

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultSatelliteResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class CreateDefaultSatelliteResponse : SoWcfResponse {
        
        /// <summary>
        /// Order=0 places Response as the first and only element in the wrapper. IsNullable=true
        /// makes XmlSerializer write a null Satellite as an element marked xsi:nil instead of
        /// leaving the element out. That lets a reader tell an explicit null apart from an absent
        /// value.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Satellite Response;
        
        /// <summary>
        /// The message reader needs this parameterless constructor to create the object before
        /// assigning Response and the header. Removing it breaks reading the reply.
        /// </summary>
        public CreateDefaultSatelliteResponse() {
        }
        
        /// <summary>
        /// The header goes to the SoWcfResponse constructor and the Satellite goes into the body.
        /// Nothing here rejects a null response.
        /// </summary>
        public CreateDefaultSatelliteResponse(SoTimeZoneHeader timeZone, Satellite response) : 
                base(timeZone) {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveSatelliteResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class SaveSatelliteResponse : SoWcfResponse {
        
        /// <summary>
        /// This member has no IsNullable setting, unlike the create reply above. Under
        /// XmlSerializer, a null Satellite is therefore omitted from the wrapper rather than sent
        /// as nil.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public Satellite Response;
        
        public SaveSatelliteResponse() {
        }
        
        public SaveSatelliteResponse(SoTimeZoneHeader timeZone, Satellite response) : 
                base(timeZone) {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAreaResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetAreaResponse : SoWcfResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public Area Response;
        
        public GetAreaResponse() {
        }
        
        public GetAreaResponse(SoTimeZoneHeader timeZone, Area response) : 
                base(timeZone) {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetFreetextSearchEnabledOnAreaResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class SetFreetextSearchEnabledOnAreaResponse : SoWcfResponse {
        
        /// <summary>
        /// With no body member, the caller gets back only the reply and what SoWcfResponse carries,
        /// not a value.
        /// </summary>
        public SetFreetextSearchEnabledOnAreaResponse() {
        }
        
        public SetFreetextSearchEnabledOnAreaResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone) {
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAreaListResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetAreaListResponse : SoWcfResponse {
        
        /// <summary>
        /// The Area array is the only body member. Nothing here prevents it from being null or
        /// empty, so readers must handle both.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public Area[] Response;
        
        public GetAreaListResponse() {
        }
        
        public GetAreaListResponse(SoTimeZoneHeader timeZone, Area[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSatelliteResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetSatelliteResponse : SoWcfResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public Satellite Response;
        
        public GetSatelliteResponse() {
        }
        
        public GetSatelliteResponse(SoTimeZoneHeader timeZone, Satellite response) : 
                base(timeZone) {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCentralLicenseResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetCentralLicenseResponse : SoWcfResponse {
        
        /// <summary>
        /// The get reply and SaveCentralLicenseResponse below both use LicenseOwner[]. The same
        /// array shape can therefore pass through a read and a save.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public LicenseOwner[] Response;
        
        public GetCentralLicenseResponse() {
        }
        
        public GetCentralLicenseResponse(SoTimeZoneHeader timeZone, LicenseOwner[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveCentralLicenseResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class SaveCentralLicenseResponse : SoWcfResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public LicenseOwner[] Response;
        
        public SaveCentralLicenseResponse() {
        }
        
        /// <summary>
        /// The save reply returns a LicenseOwner array. A caller can use that returned copy instead
        /// of the one it sent.
        /// </summary>
        public SaveCentralLicenseResponse(SoTimeZoneHeader timeZone, LicenseOwner[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
}
