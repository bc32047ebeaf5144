/*
 * Defines the wrapped AddOwnerContact request, which sends one contact id as its body alongside
 * the credentials and time zone passed to SoWcfAuthenticatedRequest.
 */
namespace ZenreTix.Services87.Wcf.WcfUserService
{
    using System.ServiceModel;
    using ZenreTix;

    [MessageContract(WrapperName = "AddOwnerContact",
        WrapperNamespace = 
        "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class AddOwnerContactRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Stays 0 when an instance comes from either constructor that takes no contact id.
        /// </summary>
        [MessageBodyMember(Namespace = 
            "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int ContactId;

        public AddOwnerContactRequest()
        {
        }

        public AddOwnerContactRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// This is the only overload that fills the body.
        /// </summary>
        public AddOwnerContactRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int contactId) : 
                base(soCredentials, timeZone)
        {
            this.ContactId = contactId;
        }
    }
}
