/*
 * Request message for CreateDefaultEMailEntity, sent as an empty wrapper element with the
 * credentials and time zone kept by the base class.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfEMailService
{
    [MessageContract(WrapperName = "CreateDefaultEMailEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CreateDefaultEMailEntityRequest : SoWcfAuthenticatedRequest
    {
        public CreateDefaultEMailEntityRequest()
        {
        }

        /// <summary>
        /// Forwards both arguments to the base constructor and sets nothing else.
        /// </summary>
        public CreateDefaultEMailEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }
    }
}
