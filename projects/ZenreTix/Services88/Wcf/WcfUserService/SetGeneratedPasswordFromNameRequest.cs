/*
 * Request for SetGeneratedPasswordFromName, identifying the associate by name in a single string
 * body element; SetGeneratedPasswordRequest does the same by numeric id.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfUserService {
    [MessageContract(WrapperName="SetGeneratedPasswordFromName", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class SetGeneratedPasswordFromNameRequest : SoWcfAuthenticatedRequest {
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public string AssociateName;
        
        /// <summary>
        /// AssociateName is null after this constructor until it is assigned.
        /// </summary>
        public SetGeneratedPasswordFromNameRequest() {
        }
        
        public SetGeneratedPasswordFromNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// The name is stored as given, with no trimming or null check.
        /// </summary>
        public SetGeneratedPasswordFromNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string associateName) : 
                base(soCredentials, timeZone) {
            AssociateName = associateName;
        }
    }
}
