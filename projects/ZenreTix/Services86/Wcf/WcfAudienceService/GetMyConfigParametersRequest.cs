/*
 * Defines the wrapped SOAP request for GetMyConfigParameters, which declares no body members. The
 * wrapper element therefore has no children, and the constructors only pass the credentials and
 * time zone to the base request.
 */
using System.ServiceModel;

namespace ZenreTix.Services86.Wcf.WcfAudienceService
{
    [MessageContract(WrapperName = "GetMyConfigParameters", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GetMyConfigParametersRequest : SoWcfAuthenticatedRequest
    {

        public GetMyConfigParametersRequest()
            : base()
        {
        }

        public GetMyConfigParametersRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }
    }
}
