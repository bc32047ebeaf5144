/*
 * Request body for ChangeUserType: a User object followed by the target UserType, serialized
 * inside a ChangeUserType wrapper element once the authenticated base is set up.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfUserService {
    [MessageContract(WrapperName="ChangeUserType", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class ChangeUserTypeRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Order 0 puts the user element first, and UserType at Order 1 follows it within the
        /// wrapper.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public User User;
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public UserType UserType;
        
        public ChangeUserTypeRequest() {
        }
        
        public ChangeUserTypeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Stores both values as passed; a null user is not rejected here.
        /// </summary>
        public ChangeUserTypeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, User user, UserType userType) : 
                base(soCredentials, timeZone) {
            this.User = user;
            this.UserType = userType;
        }
    }
}
