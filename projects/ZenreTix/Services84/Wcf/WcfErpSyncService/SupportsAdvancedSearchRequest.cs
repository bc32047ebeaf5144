/*
 * Carries an ERP connection id and an ErpActorType inside a SupportsAdvancedSearch wrapper, with
 * the connection id first as the Order values require.
 */
namespace ZenreTix.Services84.Wcf.WcfErpSyncService;

using System.ServiceModel;



[MessageContract(WrapperName = "SupportsAdvancedSearch", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
public class SupportsAdvancedSearchRequest : SoWcfAuthenticatedRequest
{
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
            public int ErpConnectionId;

        /// <summary>
        /// Defaults to the enum's zero value when either shorter constructor is used.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 1)]
            public ErpActorType ErpActorType;

            public SupportsAdvancedSearchRequest() {}
            public SupportsAdvancedSearchRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) {}
            /// <summary>
            /// Sets both fields after the base constructor receives credentials and time zone, and
            /// does not validate either value.
            /// </summary>
            public SupportsAdvancedSearchRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int erpConnectionId, ErpActorType erpActorType) : base(soCredentials, timeZone){
                ErpConnectionId = erpConnectionId;
                ErpActorType = erpActorType;
            }
}
