/*
 * Message contract for SetGeneratedPassword whose body is a single associate id, wrapped in a
 * SetGeneratedPassword element on the authenticated base.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfUserService {
    [MessageContract(WrapperName="SetGeneratedPassword", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class SetGeneratedPasswordRequest : SoWcfAuthenticatedRequest {
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int AssociateId;
        
        /// <summary>
        /// Leaves AssociateId at 0 until it is set.
        /// </summary>
        public SetGeneratedPasswordRequest() {
        }
        
        public SetGeneratedPasswordRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Passes the credentials and time zone to the base and stores the id unchecked.
        /// </summary>
        public SetGeneratedPasswordRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int associateId) : 
                base(soCredentials, timeZone) {
            AssociateId = associateId;
        }
    }
}
