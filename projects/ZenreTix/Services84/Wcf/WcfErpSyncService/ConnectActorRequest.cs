/*
 * Carries the data for a ConnectActor call inside the wrapper element, in this order: an ERP
 * connection id, a CRM record id and CrmActorType, an ERP key and ErpActorType, and an array of
 * ErpSyncFieldValue.
 */
namespace ZenreTix.Services84.Wcf.WcfErpSyncService;

using System.ServiceModel;



[MessageContract(WrapperName = "ConnectActor", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
public class ConnectActorRequest : SoWcfAuthenticatedRequest
{
        /// <summary>
        /// Order values 0 to 5 fix the element sequence in the message body, so changing them
        /// changes the wire format the receiving side reads.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
            public int ErpConnectionId;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 1)]
            public int CrmRecordId;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 2)]
            public CrmActorType CrmActorType;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 3)]
            public string ErpKey;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 4)]
            public ErpActorType ErpActorType;

        /// <summary>
        /// Null after either shorter constructor; the full constructor stores the caller's array
        /// reference, not a copy.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 5)]
            public ErpSyncFieldValue[] FieldValues;

            public ConnectActorRequest() {}
            public ConnectActorRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) {}
            /// <summary>
            /// Assigns each argument to its matching field once the base constructor has taken the
            /// two headers.
            /// </summary>
            public ConnectActorRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int erpConnectionId, int crmRecordId, CrmActorType crmActorType, string erpKey, ErpActorType erpActorType, ErpSyncFieldValue[] fieldValues) : base(soCredentials, timeZone){
                ErpConnectionId = erpConnectionId;
                CrmRecordId = crmRecordId;
                CrmActorType = crmActorType;
                ErpKey = erpKey;
                ErpActorType = erpActorType;
                FieldValues = fieldValues;
            }
}
