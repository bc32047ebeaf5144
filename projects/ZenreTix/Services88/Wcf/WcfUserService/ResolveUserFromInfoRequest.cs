/*
 * Gathers a contact id, a person name, phone number and email arrays, a user type and a Credential
 * object into a ResolveUserFromInfo body at Order 0 to 5. The authenticated base takes the
 * credentials and time zone.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfUserService {
    [MessageContract(WrapperName="ResolveUserFromInfo", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class ResolveUserFromInfoRequest : SoWcfAuthenticatedRequest {
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int ContactId;
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public string PersonName;
        
        /// <summary>
        /// PhoneNumbers and Emails are string arrays; an empty array and a null reference are
        /// distinct values, and this class blocks neither.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=2)]
        public string[] PhoneNumbers;
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=3)]
        public string[] Emails;
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=4)]
        public UserType UserType;
        
        /// <summary>
        /// CreateDefaultUserFromUserTypeAndCredentialRequest sends a credential as three strings,
        /// while this request carries it as one Credential member.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=5)]
        public Credential Credential;
        
        public ResolveUserFromInfoRequest() {
        }
        
        public ResolveUserFromInfoRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Assigns all six members as passed, without checks on the arrays or the name.
        /// </summary>
        public ResolveUserFromInfoRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int contactId, string personName, string[] phoneNumbers, string[] emails, UserType userType, Credential credential) : 
                base(soCredentials, timeZone) {
            ContactId = contactId;
            PersonName = personName;
            PhoneNumbers = phoneNumbers;
            Emails = emails;
            this.UserType = userType;
            this.Credential = credential;
        }
    }
}
