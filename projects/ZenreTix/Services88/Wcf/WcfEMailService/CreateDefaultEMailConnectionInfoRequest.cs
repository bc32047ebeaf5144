/*
 * Request message for CreateDefaultEMailConnectionInfo, an empty wrapper element that relies on
 * the base class for credentials and time zone.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfEMailService
{
    [MessageContract(WrapperName = "CreateDefaultEMailConnectionInfo", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CreateDefaultEMailConnectionInfoRequest : SoWcfAuthenticatedRequest
    {
        public CreateDefaultEMailConnectionInfoRequest()
        {
        }

        /// <summary>
        /// Only forwards the credentials and time zone to the base constructor.
        /// </summary>
        public CreateDefaultEMailConnectionInfoRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }
    }
}
