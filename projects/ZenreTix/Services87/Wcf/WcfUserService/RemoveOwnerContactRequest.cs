/*
 * Defines the wrapped RemoveOwnerContact request, carrying one contact id as its body member. Its
 * shape matches AddOwnerContactRequest apart from the wrapper name.
 */
namespace ZenreTix.Services87.Wcf.WcfUserService
{
    using System.ServiceModel;
    using ZenreTix;

    [MessageContract(WrapperName = "RemoveOwnerContact",
        WrapperNamespace = 
        "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class RemoveOwnerContactRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0 inside the RemoveOwnerContact wrapper; 0 unless assigned.
        /// </summary>
        [MessageBodyMember(Namespace = 
            "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int ContactId;

        public RemoveOwnerContactRequest()
        {
        }

        public RemoveOwnerContactRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Passes the credentials and time zone to SoWcfAuthenticatedRequest, then records the
        /// contact id.
        /// </summary>
        public RemoveOwnerContactRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int contactId) : 
                base(soCredentials, timeZone)
        {
            this.ContactId = contactId;
        }
    }
}
