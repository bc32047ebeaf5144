/*
 * Defines the wrapped ResolveUserFromInfo request, which bundles a contact id, a person name,
 * phone number and email arrays, a UserType value and a Credential into six body members. The
 * Order values 0 through 5 fix their sequence inside the wrapper, and the eight-argument
 * constructor fills all six in that same order.
 */
namespace ZenreTix.Services87.Wcf.WcfUserService
{
    using System.ServiceModel;
    using ZenreTix;

    [MessageContract(WrapperName = "ResolveUserFromInfo",
        WrapperNamespace = 
        "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class ResolveUserFromInfoRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = 
            "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int ContactId;

        [MessageBodyMember(Namespace = 
            "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
        public string PersonName;

        /// <summary>
        /// Order 2; the array reference is kept as passed, so it may be null or empty.
        /// </summary>
        [MessageBodyMember(Namespace = 
            "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 2)]
        public string[] PhoneNumbers;

        [MessageBodyMember(Namespace = 
            "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 3)]
        public string[] Emails;

        /// <summary>
        /// Order 4; when unset it holds the default value of UserType.
        /// </summary>
        [MessageBodyMember(Namespace = 
            "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 4)]
        public UserType UserType;

        [MessageBodyMember(Namespace = 
            "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 5)]
        public Credential Credential;

        public ResolveUserFromInfoRequest()
        {
        }

        public ResolveUserFromInfoRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Assigns each argument to its field in body order, with no validation or copying.
        /// </summary>
        public ResolveUserFromInfoRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int contactId, string personName, string[] phoneNumbers, string[] emails, UserType userType, Credential credential) : 
                base(soCredentials, timeZone)
        {
            this.ContactId = contactId;
            this.PersonName = personName;
            this.PhoneNumbers = phoneNumbers;
            this.Emails = emails;
            this.UserType = userType;
            this.Credential = credential;
        }
    }
}
