/*
 * Carries an array of ERP connection ids inside a SaveErpConnectionSyncPriorities wrapper, and the
 * ids are serialized in the array's own order.
 */
namespace ZenreTix.Services84.Wcf.WcfErpSyncService;

using System.ServiceModel;



[MessageContract(WrapperName = "SaveErpConnectionSyncPriorities", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
public class SaveErpConnectionSyncPrioritiesRequest : SoWcfAuthenticatedRequest
{
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
            public int[] ErpConnectionIds;

            public SaveErpConnectionSyncPrioritiesRequest() {}
            public SaveErpConnectionSyncPrioritiesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) {}
            /// <summary>
            /// Keeps the caller's array reference rather than a copy, so any change to that array
            /// before sending shows up in the message.
            /// </summary>
            public SaveErpConnectionSyncPrioritiesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] erpConnectionIds) : base(soCredentials, timeZone){
                ErpConnectionIds = erpConnectionIds;
            }
}
