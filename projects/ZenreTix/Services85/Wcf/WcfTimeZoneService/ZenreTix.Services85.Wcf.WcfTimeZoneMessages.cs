/*
 * Defines the wrapped WCF reply messages for the time-zone operations. Four of the seven classes
 * declare no body member, so they return nothing beyond what SoWcfResponse supplies. The other
 * three return a DateTime, a bool or an int as Response. Each class passes the time-zone header to
 * the base constructor when built with arguments, and its wrapper element name is fixed by
 * WrapperName.
 */
namespace ZenreTix.Services85.Wcf.WcfTimeZoneService {
    using System;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    using System.ServiceModel;
    using System.Xml.Schema;
    
    
    /// <summary>
    /// Has no body member, so the wrapper element is empty apart from anything the base class adds.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="ToggleActiveTimeZoneRowResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class ToggleActiveTimeZoneRowResponse : SoWcfResponse {
        
        /// <summary>
        /// Needed alongside the header constructor, because declaring any constructor removes the
        /// implicit parameterless one.
        /// </summary>
        public ToggleActiveTimeZoneRowResponse() {
        }
        
        public ToggleActiveTimeZoneRowResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone) {
        }
    }
    
    /// <summary>
    /// Another body-less reply. Only the wrapper name separates it from the toggle reply.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetActiveTimeZonesByFilterResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class SetActiveTimeZonesByFilterResponse : SoWcfResponse {
        
        public SetActiveTimeZonesByFilterResponse() {
        }
        
        public SetActiveTimeZonesByFilterResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone) {
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="TimeOfLastTimeZoneUpdateResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class TimeOfLastTimeZoneUpdateResponse : SoWcfResponse {
        
        /// <summary>
        /// A DateTime cannot be null: a reply built without arguments carries DateTime.MinValue,
        /// which a caller cannot tell apart from a real timestamp by type alone.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public System.DateTime Response;
        
        public TimeOfLastTimeZoneUpdateResponse() {
        }
        
        /// <summary>
        /// Stores the timestamp as given. No conversion to the time zone in the header happens in
        /// this class.
        /// </summary>
        public TimeOfLastTimeZoneUpdateResponse(SoTimeZoneHeader timeZone, System.DateTime response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetBaseTimeZoneIdResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class SetBaseTimeZoneIdResponse : SoWcfResponse {
        
        /// <summary>
        /// Bool body. A default-constructed reply reads false.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public bool Response;
        
        public SetBaseTimeZoneIdResponse() {
        }
        
        public SetBaseTimeZoneIdResponse(SoTimeZoneHeader timeZone, bool response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDefaultTimeZonePreferenceResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetDefaultTimeZonePreferenceResponse : SoWcfResponse {
        
        /// <summary>
        /// Int body. A reply made with the parameterless constructor carries 0, which the type does
        /// not distinguish from a real preference value.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int Response;
        
        public GetDefaultTimeZonePreferenceResponse() {
        }
        
        /// <summary>
        /// Copies the preference value unchanged. No range check is made.
        /// </summary>
        public GetDefaultTimeZonePreferenceResponse(SoTimeZoneHeader timeZone, int response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// Body-less reply under the DeleteTimeZonesResponse wrapper.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteTimeZonesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class DeleteTimeZonesResponse : SoWcfResponse {
        
        public DeleteTimeZonesResponse() {
        }
        
        public DeleteTimeZonesResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone) {
        }
    }
    
    /// <summary>
    /// Body-less reply under the SetActiveTimeZoneRowResponse wrapper.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetActiveTimeZoneRowResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class SetActiveTimeZoneRowResponse : SoWcfResponse {
        
        public SetActiveTimeZoneRowResponse() {
        }
        
        public SetActiveTimeZoneRowResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone) {
        }
    }
}
