/*
 * Request message for CreateDefaultEMailSOInfo; it has no body members, so the wrapper is sent
 * empty beside the base class's credentials and time zone.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfEMailService
{
    [MessageContract(WrapperName = "CreateDefaultEMailSOInfo", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CreateDefaultEMailSOInfoRequest : SoWcfAuthenticatedRequest
    {
        public CreateDefaultEMailSOInfoRequest()
        {
        }

        /// <summary>
        /// Only hands the credentials and time zone to the base class.
        /// </summary>
        public CreateDefaultEMailSOInfoRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }
    }
}
