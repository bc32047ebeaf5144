/*
 * Defines reply messages for time-zone operations. Each class inherits SoWcfResponse and forwards
 * its time-zone header through the constructor. If the operation yields a value, the class carries
 * it in a single Response member at Order 0 inside a wrapper named after the class. The bool, int
 * and DateTime results cannot be null. A reply made with the empty constructor therefore holds
 * false, 0 or DateTime.MinValue until Response is assigned. Four replies have no body member and
 * carry only the header.
 */
namespace ZenreTix.Services88.Wcf.WcfTimeZoneService {

    [System.ServiceModel.MessageContractAttribute(WrapperName="CheckNewTimeZoneDataAvailableResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class CheckNewTimeZoneDataAvailableResponse : SoWcfResponse {
        
        /// <summary>
        /// A reply made with the empty constructor and never filled reports false. That looks the
        /// same as a real false result.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public bool Response;
        
        public CheckNewTimeZoneDataAvailableResponse() {
        }
        
        public CheckNewTimeZoneDataAvailableResponse(SoTimeZoneHeader timeZone, bool response) : 
                base(timeZone) {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ToggleActiveTimeZoneRowResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class ToggleActiveTimeZoneRowResponse : SoWcfResponse {
        
        /// <summary>
        /// There is no body member. The reply acknowledges the call and carries only the inherited
        /// header.
        /// </summary>
        public ToggleActiveTimeZoneRowResponse() {
        }
        
        public ToggleActiveTimeZoneRowResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone) {
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetActiveTimeZonesByFilterResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class SetActiveTimeZonesByFilterResponse : SoWcfResponse {
        
        /// <summary>
        /// This reply also has no body member, so nothing in it says how many time zones the filter
        /// changed.
        /// </summary>
        public SetActiveTimeZonesByFilterResponse() {
        }
        
        public SetActiveTimeZonesByFilterResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone) {
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="TimeOfLastTimeZoneUpdateResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class TimeOfLastTimeZoneUpdateResponse : SoWcfResponse {
        
        /// <summary>
        /// The DateTime is carried as given, and nothing in this class converts it. Any time-zone
        /// reading of the value depends on the header passed to the base constructor.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public System.DateTime Response;
        
        public TimeOfLastTimeZoneUpdateResponse() {
        }
        
        public TimeOfLastTimeZoneUpdateResponse(SoTimeZoneHeader timeZone, System.DateTime response) : 
                base(timeZone) {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetBaseTimeZoneIdResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class SetBaseTimeZoneIdResponse : SoWcfResponse {
        
        /// <summary>
        /// This bool result follows the same rule as the other value types: an unfilled reply reads
        /// false.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public bool Response;
        
        public SetBaseTimeZoneIdResponse() {
        }
        
        public SetBaseTimeZoneIdResponse(SoTimeZoneHeader timeZone, bool response) : 
                base(timeZone) {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDefaultTimeZonePreferenceResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetDefaultTimeZonePreferenceResponse : SoWcfResponse {
        
        /// <summary>
        /// The int defaults to 0. A 0 from an unfilled reply cannot be told apart from a real
        /// preference value of 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int Response;
        
        public GetDefaultTimeZonePreferenceResponse() {
        }
        
        public GetDefaultTimeZonePreferenceResponse(SoTimeZoneHeader timeZone, int response) : 
                base(timeZone) {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteTimeZonesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class DeleteTimeZonesResponse : SoWcfResponse {
        
        /// <summary>
        /// No count or list of deleted rows comes back. Only the header travels in this reply.
        /// </summary>
        public DeleteTimeZonesResponse() {
        }
        
        public DeleteTimeZonesResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone) {
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetActiveTimeZoneRowResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class SetActiveTimeZoneRowResponse : SoWcfResponse {
        
        public SetActiveTimeZoneRowResponse() {
        }
        
        /// <summary>
        /// The only argument is the header. It goes straight to the SoWcfResponse constructor,
        /// since this class has no field of its own to set.
        /// </summary>
        public SetActiveTimeZoneRowResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone) {
        }
    }
}
