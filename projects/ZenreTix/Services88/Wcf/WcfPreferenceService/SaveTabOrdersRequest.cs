/*
 * Defines the wrapped WCF request message for SaveTabOrders, whose only body member is an array of
 * TabOrder. The headers go to SoWcfAuthenticatedRequest.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfPreferenceService;

[MessageContract(WrapperName = "SaveTabOrders", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
public class SaveTabOrdersRequest : SoWcfAuthenticatedRequest
{
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
    public TabOrder[] TabOrders;
    public SaveTabOrdersRequest()
    {
    }

    public SaveTabOrdersRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
    {
    }

    /// <summary>
    /// This is the only constructor that sets TabOrders, and it keeps the caller's array reference.
    /// </summary>
    public SaveTabOrdersRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, TabOrder[] tabOrders) : base(soCredentials, timeZone)
    {
        TabOrders = tabOrders;
    }
}
