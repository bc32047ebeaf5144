/*
 * Empty-body message contract for CreateDefaultEMailEnvelope; the attribute supplies the wrapper
 * name and namespace, and the constructor hands credentials and time zone to the base.
 */
namespace ZenreTix.Services84.Wcf.WcfEMailService;

using System.ServiceModel;



[MessageContract(WrapperName = "CreateDefaultEMailEnvelope", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
public class CreateDefaultEMailEnvelopeRequest : SoWcfAuthenticatedRequest
{
            public CreateDefaultEMailEnvelopeRequest() {}
            public CreateDefaultEMailEnvelopeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) {}
}
