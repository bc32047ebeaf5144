/*
 * Request for GetValidUserName with four body elements: associate id, user type, person id and
 * user name, emitted at Order 0 to 3 inside the GetValidUserName wrapper. IsUserNameValid and its
 * WithReason variant declare the same four members in the same order under other wrapper names.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfUserService {
    [MessageContract(WrapperName="GetValidUserName", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetValidUserNameRequest : SoWcfAuthenticatedRequest {
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int AssociateId;
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public UserType Type;
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=2)]
        public int PersonId;
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=3)]
        public string UserName;
        
        /// <summary>
        /// AssociateId and PersonId start at 0 and UserName at null.
        /// </summary>
        public GetValidUserNameRequest() {
        }
        
        public GetValidUserNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Each parameter maps directly onto its field, in the same sequence as the Order values.
        /// </summary>
        public GetValidUserNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int associateId, UserType type, int personId, string userName) : 
                base(soCredentials, timeZone) {
            AssociateId = associateId;
            Type = type;
            PersonId = personId;
            UserName = userName;
        }
    }
}
