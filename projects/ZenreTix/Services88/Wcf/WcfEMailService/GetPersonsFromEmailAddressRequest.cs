/*
 * Request message for GetPersonsFromEmailAddress, carrying one address string as the sole body
 * element next to the base class's credentials and time zone.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfEMailService
{
    [MessageContract(WrapperName = "GetPersonsFromEmailAddress", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetPersonsFromEmailAddressRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The only element in the wrapper; null after the shorter constructors until set, with no
        /// format check done here.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public string EmailAddress;

        public GetPersonsFromEmailAddressRequest()
        {
        }

        public GetPersonsFromEmailAddressRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Copies the address as given after the base class takes the two headers.
        /// </summary>
        public GetPersonsFromEmailAddressRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string emailAddress)
            : base(soCredentials, timeZone)
        {
            EmailAddress = emailAddress;
        }
    }
}
