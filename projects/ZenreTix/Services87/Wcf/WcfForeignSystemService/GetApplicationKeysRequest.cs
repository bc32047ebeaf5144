/*
 * Defines the wrapped request message for GetApplicationKeys, whose only own body member is the
 * application name; the base class receives the credentials and time zone.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfForeignSystemService
{
    [MessageContract(IsWrapped = true, WrapperName = "GetApplicationKeys", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public class GetApplicationKeysRequest : SoWcfAuthenticatedRequest
    {
        public GetApplicationKeysRequest()
        {
        }

        /// <summary>
        /// ApplicationName stays null until it is assigned.
        /// </summary>
        public GetApplicationKeysRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        public GetApplicationKeysRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string applicationName) : base(soCredentials, timeZone)
        {
            ApplicationName = applicationName;
        }

        /// <summary>
        /// Sent at Order 0 inside the GetApplicationKeys wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public string ApplicationName;
    }
}
