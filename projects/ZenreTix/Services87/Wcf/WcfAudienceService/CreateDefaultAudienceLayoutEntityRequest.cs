/*
 * Builds the request message for the CreateDefaultAudienceLayoutEntity operation. It declares no
 * body members, so the wrapped body is only the empty wrapper element, and the credentials and
 * time zone go to the base request.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfAudienceService
{
    [MessageContract(WrapperName = "CreateDefaultAudienceLayoutEntity", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class CreateDefaultAudienceLayoutEntityRequest : SoWcfAuthenticatedRequest
    {
        public CreateDefaultAudienceLayoutEntityRequest()
        {
        }

        public CreateDefaultAudienceLayoutEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }
    }
}
