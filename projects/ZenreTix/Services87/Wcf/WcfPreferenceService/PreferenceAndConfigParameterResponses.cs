/*
 * Defines the reply message contracts for preference, tab-order, audience-layout and
 * configuration-parameter operations in two service namespaces. Each class is a wrapped WCF
 * message contract deriving from SoWcfResponse. Its two-argument constructor passes the time-zone
 * header to the base class and stores the operation's result in a single body member named
 * Response. The SavePreferences, SaveTabOrders, SavePreferenceEntities and delete replies have no
 * body member and pass only the header. Every wrapper element uses the same XML namespace, so only
 * WrapperName tells these replies apart on the wire.
 */
using System.CodeDom.Compiler;
using System.ServiceModel;
using System.Web.Services;
using System.Xml;
using System.Xml.Serialization;
using ZenreTix.Services87;

namespace ZenreTix.Services87.Wcf.WcfPreferenceService
{
    /// <summary>
    /// Because IsWrapped is true, the body members are serialized inside one element named by
    /// WrapperName in WrapperNamespace. Renaming either value changes the message shape that
    /// existing clients expect.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName="GetPreferencesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetPreferencesResponse : SoWcfResponse {
        
        /// <summary>
        /// Order=0 sets this member's position inside the wrapper. It is the only body member, so
        /// the value matters only if another member is added later.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public Preference[] Response;
        
        /// <summary>
        /// With no explicit base call, this constructor runs SoWcfResponse's parameterless
        /// constructor, so the base class must keep one accessible. Response is left null here.
        /// </summary>
        public GetPreferencesResponse() {
        }
        
        /// <summary>
        /// The header goes to the base class, which decides how it is sent; the result array is
        /// stored separately as the body.
        /// </summary>
        public GetPreferencesResponse(SoTimeZoneHeader timeZone, Preference[] response) : 
                base(timeZone) {
            // Arrays are reference types, so this stores the caller's array itself. Any later
            // change to it by the caller shows up in the reply.
            this.Response = response;
        }
    }
    
    /// <summary>
    /// This reply carries only what SoWcfResponse holds. The operation's outcome is signalled by
    /// the reply arriving, not by a body value.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName="SavePreferencesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class SavePreferencesResponse : SoWcfResponse {
        
        public SavePreferencesResponse() {
        }
        
        public SavePreferencesResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone) {
        }
    }
    
    /// <summary>
    /// The shape matches GetPreferencesResponse, but the separate wrapper name keeps the two
    /// operations' replies distinct on the wire.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName="GetPreferencesWithDisplayValuesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetPreferencesWithDisplayValuesResponse : SoWcfResponse {
        
        /// <summary>
        /// Same element type and ordering as the plain preferences reply. Only the enclosing
        /// wrapper differs.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public Preference[] Response;
        
        public GetPreferencesWithDisplayValuesResponse() {
        }
        
        public GetPreferencesWithDisplayValuesResponse(SoTimeZoneHeader timeZone, Preference[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// Wraps an array of TabOrder entries as the reply body, in the same pattern as the preference
    /// replies.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName="GetTabOrdersResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetTabOrdersResponse : SoWcfResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public TabOrder[] Response;
        
        public GetTabOrdersResponse() {
        }
        
        public GetTabOrdersResponse(SoTimeZoneHeader timeZone, TabOrder[] response) : 
                base(timeZone) {
            // Stores the array reference as given, so a null or empty array is passed to
            // serialization unchanged.
            this.Response = response;
        }
    }
    
    /// <summary>
    /// A body-less acknowledgement that carries only the base header, like SavePreferencesResponse.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName="SaveTabOrdersResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class SaveTabOrdersResponse : SoWcfResponse {
        
        public SaveTabOrdersResponse() {
        }
        
        public SaveTabOrdersResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone) {
        }
    }

    /// <summary>
    /// A header-only reply. No saved entities are echoed back.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName="SavePreferenceEntitiesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class SavePreferenceEntitiesResponse : SoWcfResponse {
        
        public SavePreferenceEntitiesResponse() {
        }
        
        public SavePreferenceEntitiesResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone) {
        }
    }
}

namespace ZenreTix.Services87.Wcf.WcfAudienceService
{
    /// <summary>
    /// This is the only contract here that also puts an XmlSerializer attribute on its body member.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName="CreateDefaultAudienceLayoutEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class CreateDefaultAudienceLayoutEntityResponse : SoWcfResponse {
        
        /// <summary>
        /// XmlElementAttribute takes effect only when the operation is serialized with
        /// XmlSerializer. With IsNullable=true, a null Response is written as an element marked
        /// xsi:nil rather than omitted.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Response", IsNullable=true)]
        public AudienceLayoutEntity Response;
        
        public CreateDefaultAudienceLayoutEntityResponse() {
        }
        
        public CreateDefaultAudienceLayoutEntityResponse(SoTimeZoneHeader timeZone, AudienceLayoutEntity response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// Unlike the other save replies, this one returns the saved AudienceLayoutEntity in its body.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName="SaveAudienceLayoutEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class SaveAudienceLayoutEntityResponse : SoWcfResponse {
        
        /// <summary>
        /// This member has no IsNullable attribute, so under XmlSerializer a null value here is
        /// handled differently from the create reply's member.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public AudienceLayoutEntity Response;
        
        public SaveAudienceLayoutEntityResponse() {
        }
        
        public SaveAudienceLayoutEntityResponse(SoTimeZoneHeader timeZone, AudienceLayoutEntity response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// Header-only reply for a delete. The body carries nothing about what was removed.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName="DeleteAudienceLayoutEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class DeleteAudienceLayoutEntityResponse : SoWcfResponse {
        
        public DeleteAudienceLayoutEntityResponse() {
        }
        
        public DeleteAudienceLayoutEntityResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone) {
        }
    }
    
    /// <summary>
    /// The saved AudienceConfigParameter is returned as the body, in the same way as the audience
    /// layout save reply.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName="SaveConfigParameterResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class SaveConfigParameterResponse : SoWcfResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public AudienceConfigParameter Response;
        
        public SaveConfigParameterResponse() {
        }
        
        public SaveConfigParameterResponse(SoTimeZoneHeader timeZone, AudienceConfigParameter response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// Returns a single parameter value as a plain string rather than as the whole
    /// AudienceConfigParameter object.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName="GetConfigParameterValueResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetConfigParameterValueResponse : SoWcfResponse {
        
        /// <summary>
        /// A null string is stored and passed on as null. The constructor does not turn it into an
        /// empty string.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public string Response;
        
        public GetConfigParameterValueResponse() {
        }
        
        public GetConfigParameterValueResponse(SoTimeZoneHeader timeZone, string response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// Carries the whole AudienceConfigParameter, in contrast to the string-only reply from
    /// GetConfigParameterValueResponse.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName="GetConfigParameterResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetConfigParameterResponse : SoWcfResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public AudienceConfigParameter Response;
        
        public GetConfigParameterResponse() {
        }
        
        public GetConfigParameterResponse(SoTimeZoneHeader timeZone, AudienceConfigParameter response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// Header-only reply, matching the other delete contract in this namespace.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName="DeleteConfigParameterResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class DeleteConfigParameterResponse : SoWcfResponse {
        
        public DeleteConfigParameterResponse() {
        }
        
        public DeleteConfigParameterResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone) {
        }
    }
    
    /// <summary>
    /// Same body type as GetConfigParameterResponse. The separate wrapper name keeps this
    /// operation's reply distinct.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName="GetMyConfigParameterResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetMyConfigParameterResponse : SoWcfResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public AudienceConfigParameter Response;
        
        public GetMyConfigParameterResponse() {
        }
        
        public GetMyConfigParameterResponse(SoTimeZoneHeader timeZone, AudienceConfigParameter response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// String-valued counterpart to GetMyConfigParameterResponse, mirroring the
    /// GetConfigParameterValue and GetConfigParameter pair.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName="GetMyConfigParameterValueResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetMyConfigParameterValueResponse : SoWcfResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public string Response;
        
        public GetMyConfigParameterValueResponse() {
        }
        
        public GetMyConfigParameterValueResponse(SoTimeZoneHeader timeZone, string response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// Also returns one string value, under its own wrapper name.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName="GetConfigParameterValueOnPersonResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetConfigParameterValueOnPersonResponse : SoWcfResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public string Response;
        
        public GetConfigParameterValueOnPersonResponse() {
        }
        
        public GetConfigParameterValueOnPersonResponse(SoTimeZoneHeader timeZone, string response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// Object-valued counterpart to GetConfigParameterValueOnPersonResponse.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName="GetConfigParameterOnPersonResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetConfigParameterOnPersonResponse : SoWcfResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public AudienceConfigParameter Response;
        
        public GetConfigParameterOnPersonResponse() {
        }
        
        public GetConfigParameterOnPersonResponse(SoTimeZoneHeader timeZone, AudienceConfigParameter response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// The body is an array of AudienceConfigParameter, so the reply can hold zero or more entries.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName="GetConfigParametersByLayoutNameResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetConfigParametersByLayoutNameResponse : SoWcfResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public AudienceConfigParameter[] Response;
        
        public GetConfigParametersByLayoutNameResponse() {
        }
        
        /// <summary>
        /// The array reference is kept as given. No copy or null check is made before
        /// serialization.
        /// </summary>
        public GetConfigParametersByLayoutNameResponse(SoTimeZoneHeader timeZone, AudienceConfigParameter[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// Array-valued reply with the same shape as GetConfigParametersByLayoutNameResponse,
    /// distinguished only by its wrapper name.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName="GetMyConfigParametersResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetMyConfigParametersResponse : SoWcfResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public AudienceConfigParameter[] Response;
        
        public GetMyConfigParametersResponse() {
        }
        
        public GetMyConfigParametersResponse(SoTimeZoneHeader timeZone, AudienceConfigParameter[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// The last of the three array-valued configuration replies, again differing only in its
    /// wrapper name.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName="GetConfigParametersOnPersonResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetConfigParametersOnPersonResponse : SoWcfResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public AudienceConfigParameter[] Response;
        
        public GetConfigParametersOnPersonResponse() {
        }
        
        /// <summary>
        /// Like every two-argument constructor here, this forwards the header to SoWcfResponse
        /// before assigning Response.
        /// </summary>
        public GetConfigParametersOnPersonResponse(SoTimeZoneHeader timeZone, AudienceConfigParameter[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
}
