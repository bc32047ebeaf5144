/*
 * Defines the wrapped WCF request message for GetTabOrders, with no body members of its own beyond
 * what SoWcfAuthenticatedRequest holds.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfPreferenceService;

[MessageContract(WrapperName = "GetTabOrders", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
public class GetTabOrdersRequest : SoWcfAuthenticatedRequest
{
    public GetTabOrdersRequest()
    {
    }

    public GetTabOrdersRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
    {
    }
}
