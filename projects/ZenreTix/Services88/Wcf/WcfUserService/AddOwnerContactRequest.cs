/*
 * Message contract for the AddOwnerContact operation: an authenticated request whose body carries
 * a single contact id, wrapped in an AddOwnerContact element in the shared service namespace.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfUserService {
    [MessageContract(WrapperName="AddOwnerContact", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class AddOwnerContactRequest : SoWcfAuthenticatedRequest {
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int ContactId;
        
        /// <summary>
        /// Leaves ContactId at 0 so a caller can fill the field after construction.
        /// </summary>
        public AddOwnerContactRequest() {
        }
        
        public AddOwnerContactRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public AddOwnerContactRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int contactId) : 
                base(soCredentials, timeZone) {
            ContactId = contactId;
        }
    }
}
