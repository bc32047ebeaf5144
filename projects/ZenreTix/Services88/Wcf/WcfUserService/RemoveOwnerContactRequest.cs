/*
 * Carries one contact id inside a RemoveOwnerContact wrapper; the body shape is the same as
 * AddOwnerContactRequest, and only the wrapper name differs.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfUserService {
    [MessageContract(WrapperName="RemoveOwnerContact", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class RemoveOwnerContactRequest : SoWcfAuthenticatedRequest {
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int ContactId;
        
        /// <summary>
        /// Leaves ContactId at 0 for assignment after construction.
        /// </summary>
        public RemoveOwnerContactRequest() {
        }
        
        public RemoveOwnerContactRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// The base constructor receives the credentials and time zone before the id is stored.
        /// </summary>
        public RemoveOwnerContactRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int contactId) : 
                base(soCredentials, timeZone) {
            ContactId = contactId;
        }
    }
}
