/*
 * Defines the wrapped SOAP request for GetMyAudienceLayout, which has no body members. The wrapper
 * element is sent empty, and the only data the type takes are the credentials and time zone passed
 * to the base constructor.
 */
using System.ServiceModel;

namespace ZenreTix.Services86.Wcf.WcfAudienceService
{
    [MessageContract(WrapperName = "GetMyAudienceLayout", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GetMyAudienceLayoutRequest : SoWcfAuthenticatedRequest
    {

        public GetMyAudienceLayoutRequest()
            : base()
        {
        }

        public GetMyAudienceLayoutRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }
    }
}
