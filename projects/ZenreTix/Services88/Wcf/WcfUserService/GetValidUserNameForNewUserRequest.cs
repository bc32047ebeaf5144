/*
 * Wraps a single User object in a GetValidUserNameForNewUser element, with the credentials and
 * time zone handed to the authenticated base class.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfUserService {
    [MessageContract(WrapperName="GetValidUserNameForNewUser", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetValidUserNameForNewUserRequest : SoWcfAuthenticatedRequest {
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public User User;
        
        /// <summary>
        /// For filling the User member after construction; it starts as null.
        /// </summary>
        public GetValidUserNameForNewUserRequest() {
        }
        
        public GetValidUserNameForNewUserRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// No check is made on the user value before it is stored.
        /// </summary>
        public GetValidUserNameForNewUserRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, User user) : 
                base(soCredentials, timeZone) {
            this.User = user;
        }
    }
}
