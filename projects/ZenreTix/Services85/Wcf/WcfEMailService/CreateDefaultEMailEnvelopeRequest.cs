/*
 * Sends an empty CreateDefaultEMailEnvelope wrapper because no field is marked as a body member.
 * The credentials and time zone reach the SoWcfAuthenticatedRequest base through the second
 * constructor.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfEMailService
{
    [MessageContract(WrapperName = "CreateDefaultEMailEnvelope", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class CreateDefaultEMailEnvelopeRequest: SoWcfAuthenticatedRequest
    {
        public CreateDefaultEMailEnvelopeRequest()
        {
        }

        public CreateDefaultEMailEnvelopeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
    }
}
