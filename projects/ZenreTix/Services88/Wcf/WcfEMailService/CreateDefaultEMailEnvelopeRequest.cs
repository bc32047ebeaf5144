/*
 * Request message for CreateDefaultEMailEnvelope; it declares no body fields, so only the base
 * class's credentials and time zone travel with it.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfEMailService
{
    [MessageContract(WrapperName = "CreateDefaultEMailEnvelope", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CreateDefaultEMailEnvelopeRequest : SoWcfAuthenticatedRequest
    {
        public CreateDefaultEMailEnvelopeRequest()
        {
        }

        /// <summary>
        /// Passes the credentials and time zone unchanged to the base class.
        /// </summary>
        public CreateDefaultEMailEnvelopeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }
    }
}
