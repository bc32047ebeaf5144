/*
 * Defines the wrapped WCF request message for CreateDefaultAudienceLayoutEntity. It declares no
 * body members of its own, so only what SoWcfAuthenticatedRequest holds travels with it.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfAudienceService;

[MessageContract(WrapperName = "CreateDefaultAudienceLayoutEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
public class CreateDefaultAudienceLayoutEntityRequest : SoWcfAuthenticatedRequest
{
    public CreateDefaultAudienceLayoutEntityRequest()
    {
    }

    public CreateDefaultAudienceLayoutEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
    {
    }
}
