/*
 * Builds the request message for the GetTabOrders operation, which has no body members. Only the
 * base request's credentials and time zone travel with the empty wrapper.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfPreferenceService
{
    [MessageContract(WrapperName = "GetTabOrders", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetTabOrdersRequest : SoWcfAuthenticatedRequest
    {
        public GetTabOrdersRequest()
        {
        }

        public GetTabOrdersRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }
    }
}
