/*
 * Request message for GetPersonEntitiesFromEmailAddress that sends one e-mail address string as
 * the only body element, together with the credentials and time zone kept by the base class.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfEMailService
{
    [MessageContract(WrapperName = "GetPersonEntitiesFromEmailAddress", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetPersonEntitiesFromEmailAddressRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0 makes this the single element in the wrapper; it stays null after either shorter
        /// constructor unless the caller assigns it.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public string EmailAddress;

        public GetPersonEntitiesFromEmailAddressRequest()
        {
        }

        public GetPersonEntitiesFromEmailAddressRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Stores the address reference as given, so a null or empty value is sent unchanged.
        /// </summary>
        public GetPersonEntitiesFromEmailAddressRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string emailAddress)
            : base(soCredentials, timeZone)
        {
            EmailAddress = emailAddress;
        }
    }
}
