/*
 * Carries the inputs for creating a default user: a UserType, a contact id, and a credential
 * described by three strings (type, value and display value). The five members are emitted at
 * Order 0 to 4 inside a CreateDefaultUserFromUserTypeAndCredential wrapper, and the base class
 * receives the credentials and time zone.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfUserService {
    [MessageContract(WrapperName="CreateDefaultUserFromUserTypeAndCredential", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class CreateDefaultUserFromUserTypeAndCredentialRequest : SoWcfAuthenticatedRequest {
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public UserType UserType;
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public int ContactId;
        
        /// <summary>
        /// The credential travels as three separate strings, so type, value and display text become
        /// sibling elements at Order 2, 3 and 4 rather than one nested element.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=2)]
        public string CredentialType;
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=3)]
        public string CredentialValue;
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=4)]
        public string CredentialDisplayValue;
        
        /// <summary>
        /// ContactId stays 0 and the string members stay null until they are set.
        /// </summary>
        public CreateDefaultUserFromUserTypeAndCredentialRequest() {
        }
        
        public CreateDefaultUserFromUserTypeAndCredentialRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public CreateDefaultUserFromUserTypeAndCredentialRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, UserType userType, int contactId, string credentialType, string credentialValue, string credentialDisplayValue) : 
                base(soCredentials, timeZone) {
            this.UserType = userType;
            this.ContactId = contactId;
            this.CredentialType = credentialType;
            this.CredentialValue = credentialValue;
            this.CredentialDisplayValue = credentialDisplayValue;
        }
    }
}
