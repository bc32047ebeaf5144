/*
 * Request for IsUserNameValid carrying associate id, user type, person id and user name as body
 * elements at Order 0 to 3 within an IsUserNameValid wrapper.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfUserService {
    [MessageContract(WrapperName="IsUserNameValid", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class IsUserNameValidRequest : SoWcfAuthenticatedRequest {
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int AssociateId;
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public UserType Type;
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=2)]
        public int PersonId;
        
        /// <summary>
        /// UserName is the last element, at Order 3, matching its place in GetValidUserNameRequest;
        /// renumbering it changes the element order on the wire.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=3)]
        public string UserName;
        
        public IsUserNameValidRequest() {
        }
        
        public IsUserNameValidRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Arguments land in the fields unchanged; an empty name or a 0 id is not rejected.
        /// </summary>
        public IsUserNameValidRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int associateId, UserType type, int personId, string userName) : 
                base(soCredentials, timeZone) {
            AssociateId = associateId;
            Type = type;
            PersonId = personId;
            UserName = userName;
        }
    }
}
