/*
 * Mirrors IsUserNameValidRequest field for field (associate id, user type, person id and user name
 * at Order 0 to 3), but uses IsUserNameValidWithReason as the wrapper element name.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfUserService {
    [MessageContract(WrapperName="IsUserNameValidWithReason", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class IsUserNameValidWithReasonRequest : SoWcfAuthenticatedRequest {
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int AssociateId;
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public UserType Type;
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=2)]
        public int PersonId;
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=3)]
        public string UserName;
        
        /// <summary>
        /// Leaves both ids at 0 and UserName null for later assignment.
        /// </summary>
        public IsUserNameValidWithReasonRequest() {
        }
        
        public IsUserNameValidWithReasonRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Stores each argument in the member of the same name; the base constructor runs first
        /// with the credentials and time zone.
        /// </summary>
        public IsUserNameValidWithReasonRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int associateId, UserType type, int personId, string userName) : 
                base(soCredentials, timeZone) {
            AssociateId = associateId;
            Type = type;
            PersonId = personId;
            UserName = userName;
        }
    }
}
