/*
 * Defines the wrapped WCF request body for GetProductCategories. It declares no body members, so
 * the wrapper element carries only what the authenticated request base contributes.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfListService
{
    [MessageContract(
        WrapperName = "GetProductCategories",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85",
        IsWrapped = true
    )]
    public class GetProductCategoriesRequest : SoWcfAuthenticatedRequest
    {
        public GetProductCategoriesRequest() { }

        public GetProductCategoriesRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        { }
    }
}
