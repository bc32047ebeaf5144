/*
 * Builds the request message for the GetMyConfigParameters operation, which has no body members.
 * The wrapper element is empty, and only the base request's credentials and time zone come along.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfAudienceService
{
    [MessageContract(WrapperName = "GetMyConfigParameters", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetMyConfigParametersRequest : SoWcfAuthenticatedRequest
    {
        public GetMyConfigParametersRequest()
        {
        }

        public GetMyConfigParametersRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }
    }
}
