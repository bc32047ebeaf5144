/*
 * Defines the wrapped WCF request body for GetProductFamilies. It adds no body members, so the
 * wrapper element carries only what the authenticated request base contributes.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfListService
{
    [MessageContract(
        WrapperName = "GetProductFamilies",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85",
        IsWrapped = true
    )]
    public class GetProductFamiliesRequest : SoWcfAuthenticatedRequest
    {
        public GetProductFamiliesRequest() { }

        public GetProductFamiliesRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        { }
    }
}
