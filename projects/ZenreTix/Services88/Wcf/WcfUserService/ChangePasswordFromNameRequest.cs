/*
 * Wraps the AssociateName, OldPassword and NewPassword strings in a ChangePasswordFromName body,
 * in that element order, on top of the authenticated request base that receives the credentials
 * and time zone objects.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfUserService {
    [MessageContract(WrapperName="ChangePasswordFromName", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class ChangePasswordFromNameRequest : SoWcfAuthenticatedRequest {
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public string AssociateName;
        
        /// <summary>
        /// Order sets each element's position inside the wrapper: 0 for the name, 1 for the old
        /// password, 2 for the new one. Changing these numbers changes the message shape the other
        /// side expects.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public string OldPassword;
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=2)]
        public string NewPassword;
        
        public ChangePasswordFromNameRequest() {
        }
        
        public ChangePasswordFromNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Copies the three strings as given; null or empty values are not checked here.
        /// </summary>
        public ChangePasswordFromNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string associateName, string oldPassword, string newPassword) : 
                base(soCredentials, timeZone) {
            AssociateName = associateName;
            OldPassword = oldPassword;
            NewPassword = newPassword;
        }
    }
}
