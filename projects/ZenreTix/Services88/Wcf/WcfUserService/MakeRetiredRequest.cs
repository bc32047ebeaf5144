/*
 * Request for MakeRetired pairing an associate id with a Retired flag, in that element order
 * inside a MakeRetired wrapper, on the authenticated request base.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfUserService {
    [MessageContract(WrapperName="MakeRetired", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class MakeRetiredRequest : SoWcfAuthenticatedRequest {
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int AssociateId;
        
        /// <summary>
        /// The flag is a plain bool, so the same message shape serves both true and false; with the
        /// parameterless constructor it stays false.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public bool Retired;
        
        public MakeRetiredRequest() {
        }
        
        public MakeRetiredRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public MakeRetiredRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int associateId, bool retired) : 
                base(soCredentials, timeZone) {
            AssociateId = associateId;
            Retired = retired;
        }
    }
}
