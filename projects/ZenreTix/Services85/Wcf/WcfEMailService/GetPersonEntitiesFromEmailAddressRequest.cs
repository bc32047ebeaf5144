/*
 * Carries one email address string inside a GetPersonEntitiesFromEmailAddress wrapper. Credentials
 * and time zone are passed to the SoWcfAuthenticatedRequest base.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfEMailService
{
    [MessageContract(WrapperName = "GetPersonEntitiesFromEmailAddress", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetPersonEntitiesFromEmailAddressRequest: SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This is the only body member. The constructor stores the string as given, so null or
        /// blank input is sent unchanged.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public string EmailAddress;

        public GetPersonEntitiesFromEmailAddressRequest()
        {
        }

        public GetPersonEntitiesFromEmailAddressRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        public GetPersonEntitiesFromEmailAddressRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string emailAddress) : base(soCredentials, timeZone)
        {
            this.EmailAddress = emailAddress;
        }
    }
}
