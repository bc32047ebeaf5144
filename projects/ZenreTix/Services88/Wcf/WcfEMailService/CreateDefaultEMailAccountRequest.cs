/*
 * Request message for the CreateDefaultEMailAccount operation; its wrapper element carries no body
 * fields of its own beyond what the authenticated base class supplies.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfEMailService
{
    [MessageContract(WrapperName = "CreateDefaultEMailAccount", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CreateDefaultEMailAccountRequest : SoWcfAuthenticatedRequest
    {
        public CreateDefaultEMailAccountRequest()
        {
        }

        /// <summary>
        /// Hands both objects to the base class unchanged; nothing else is set here.
        /// </summary>
        public CreateDefaultEMailAccountRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }
    }
}
