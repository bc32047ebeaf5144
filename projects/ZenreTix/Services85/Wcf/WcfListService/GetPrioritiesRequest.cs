/*
 * Defines the wrapped WCF request body for GetPriorities. It adds no body members, so the message
 * holds only what the authenticated request base contributes.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfListService
{
    [MessageContract(
        WrapperName = "GetPriorities",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85",
        IsWrapped = true
    )]
    public class GetPrioritiesRequest : SoWcfAuthenticatedRequest
    {
        public GetPrioritiesRequest() { }

        public GetPrioritiesRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        { }
    }
}
