/*
 * Sends associate id, user type, person id and password, at Order 0 to 3, inside an
 * IsPasswordValid wrapper on the authenticated base. The layout matches
 * IsPasswordValidWithReasonRequest, which differs only in its wrapper name.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfUserService {
    [MessageContract(WrapperName="IsPasswordValid", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class IsPasswordValidRequest : SoWcfAuthenticatedRequest {
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int AssociateId;
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public UserType Type;
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=2)]
        public int PersonId;
        
        /// <summary>
        /// The password is an ordinary string body member, so it is written into the message body
        /// like every other field here.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=3)]
        public string Password;
        
        public IsPasswordValidRequest() {
        }
        
        public IsPasswordValidRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Values are stored unchecked; zero ids and a null password pass straight through.
        /// </summary>
        public IsPasswordValidRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int associateId, UserType type, int personId, string password) : 
                base(soCredentials, timeZone) {
            AssociateId = associateId;
            Type = type;
            PersonId = personId;
            Password = password;
        }
    }
}
