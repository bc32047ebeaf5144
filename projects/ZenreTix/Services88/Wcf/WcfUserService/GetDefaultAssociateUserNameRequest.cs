/*
 * Message contract for GetDefaultAssociateUserName whose body is one User object, the first and
 * only element inside the GetDefaultAssociateUserName wrapper.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfUserService {
    [MessageContract(WrapperName="GetDefaultAssociateUserName", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetDefaultAssociateUserNameRequest : SoWcfAuthenticatedRequest {
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public User User;
        
        /// <summary>
        /// User remains null after this constructor until a caller assigns it.
        /// </summary>
        public GetDefaultAssociateUserNameRequest() {
        }
        
        public GetDefaultAssociateUserNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Sets the single body member; a null value is accepted as it is.
        /// </summary>
        public GetDefaultAssociateUserNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, User user) : 
                base(soCredentials, timeZone) {
            this.User = user;
        }
    }
}
