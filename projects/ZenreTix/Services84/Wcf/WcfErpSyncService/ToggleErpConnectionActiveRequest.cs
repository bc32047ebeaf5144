/*
 * Carries a single ERP connection id inside a ToggleErpConnectionActive wrapper; the message holds
 * only the id and no target state.
 */
namespace ZenreTix.Services84.Wcf.WcfErpSyncService;

using System.ServiceModel;



[MessageContract(WrapperName = "ToggleErpConnectionActive", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
public class ToggleErpConnectionActiveRequest : SoWcfAuthenticatedRequest
{
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
            public int ErpConnectionId;

            public ToggleErpConnectionActiveRequest() {}
            public ToggleErpConnectionActiveRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) {}
            /// <summary>
            /// Assigns the id after passing credentials and time zone to the base, while the other
            /// constructors leave it at 0.
            /// </summary>
            public ToggleErpConnectionActiveRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int erpConnectionId) : base(soCredentials, timeZone){
                ErpConnectionId = erpConnectionId;
            }
}
