/*
 * Defines the wrapped WCF reply messages for the rights checks. Each class puts a single Response
 * inside an element named by its WrapperName in the Services85 namespace and passes the time-zone
 * header to the SoWcfResponse constructor. The replies differ only in body type: a TableRight, a
 * string array or a bool. None of them marks Response nullable.
 */
namespace ZenreTix.Services85.Wcf.WcfSentryService {
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    using System.ServiceModel;
    using System.Xml.Schema;
    
    
    /// <summary>
    /// IsWrapped=true wraps the body in the element named here. Changing WrapperName or
    /// WrapperNamespace changes the contract that clients match against.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetNewTableRightResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetNewTableRightResponse : SoWcfResponse {
        
        /// <summary>
        /// Order=0 places the TableRight as the wrapper's only child. With no IsNullable setting,
        /// an XmlSerializer omits a null value instead of writing a nil element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public TableRight Response;
        
        public GetNewTableRightResponse() {
        }
        
        /// <summary>
        /// Stores the TableRight as given. The parameterless constructor above leaves it null
        /// instead.
        /// </summary>
        public GetNewTableRightResponse(SoTimeZoneHeader timeZone, TableRight response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTableRightByOwnershipResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetTableRightByOwnershipResponse : SoWcfResponse {
        
        /// <summary>
        /// Same body type as the new-table-right reply, under the GetTableRightByOwnershipResponse
        /// wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public TableRight Response;
        
        public GetTableRightByOwnershipResponse() {
        }
        
        public GetTableRightByOwnershipResponse(SoTimeZoneHeader timeZone, TableRight response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFunctionRightsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetFunctionRightsResponse : SoWcfResponse {
        
        /// <summary>
        /// The rights come back as a string array in one element. A null array and an empty array
        /// can serialize differently, so callers should handle both.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public string[] Response;
        
        public GetFunctionRightsResponse() {
        }
        
        public GetFunctionRightsResponse(SoTimeZoneHeader timeZone, string[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="HasFunctionRightResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class HasFunctionRightResponse : SoWcfResponse {
        
        /// <summary>
        /// A value type: a reply made with the parameterless constructor reads false, the same as a
        /// real negative answer.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public bool Response;
        
        public HasFunctionRightResponse() {
        }
        
        /// <summary>
        /// Only this constructor sets a meaningful answer. The boolean is copied, and no further
        /// check is made.
        /// </summary>
        public HasFunctionRightResponse(SoTimeZoneHeader timeZone, bool response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="CanCreateAppointmentInAssociateDiariesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class CanCreateAppointmentInAssociateDiariesResponse : SoWcfResponse {
        
        /// <summary>
        /// Same bool body and false default as the function-right check, under its own wrapper
        /// name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public bool Response;
        
        public CanCreateAppointmentInAssociateDiariesResponse() {
        }
        
        public CanCreateAppointmentInAssociateDiariesResponse(SoTimeZoneHeader timeZone, bool response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="CanCreateAppointmentInAllDiariesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class CanCreateAppointmentInAllDiariesResponse : SoWcfResponse {
        
        /// <summary>
        /// Same bool body and false default, under the CanCreateAppointmentInAllDiariesResponse
        /// wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public bool Response;
        
        public CanCreateAppointmentInAllDiariesResponse() {
        }
        
        public CanCreateAppointmentInAllDiariesResponse(SoTimeZoneHeader timeZone, bool response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
}
