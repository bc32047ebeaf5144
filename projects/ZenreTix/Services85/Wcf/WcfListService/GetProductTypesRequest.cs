/*
 * Defines the wrapped WCF request body for GetProductTypes. It declares no body members, so the
 * wrapper carries only what the authenticated request base contributes.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfListService
{
    [MessageContract(
        WrapperName = "GetProductTypes",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85",
        IsWrapped = true
    )]
    public class GetProductTypesRequest : SoWcfAuthenticatedRequest
    {
        public GetProductTypesRequest() { }

        public GetProductTypesRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        { }
    }
}
