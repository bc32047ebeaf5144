/*
 * Defines the wrapped WCF request body for GetMrMrses. It declares no body members of its own, so
 * the wrapper element carries only what the authenticated request base contributes.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfListService
{
    [MessageContract(
        WrapperName = "GetMrMrses",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85",
        IsWrapped = true
    )]
    public class GetMrMrsesRequest : SoWcfAuthenticatedRequest
    {
        public GetMrMrsesRequest() { }

        public GetMrMrsesRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        { }
    }
}
