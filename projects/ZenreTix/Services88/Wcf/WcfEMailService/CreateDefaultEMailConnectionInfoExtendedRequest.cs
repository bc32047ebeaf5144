/*
 * Request message for CreateDefaultEMailConnectionInfoExtended; it has no body members, so the
 * named wrapper element is sent empty alongside what the authenticated base class holds.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfEMailService
{
    [MessageContract(WrapperName = "CreateDefaultEMailConnectionInfoExtended", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CreateDefaultEMailConnectionInfoExtendedRequest : SoWcfAuthenticatedRequest
    {
        public CreateDefaultEMailConnectionInfoExtendedRequest()
        {
        }

        /// <summary>
        /// Forwards the two arguments unchanged to the base class; no other state is set.
        /// </summary>
        public CreateDefaultEMailConnectionInfoExtendedRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }
    }
}
