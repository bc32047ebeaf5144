/*
 * Carries an ERP field id, an integer Direction, an ERP connection id and an ErpActorType inside a
 * MoveErpFieldItem wrapper, in body order 0 to 3.
 */
namespace ZenreTix.Services84.Wcf.WcfErpSyncService;

using System.ServiceModel;



[MessageContract(WrapperName = "MoveErpFieldItem", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
public class MoveErpFieldItemRequest : SoWcfAuthenticatedRequest
{
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
            public int ErpFieldId;

        /// <summary>
        /// A plain int, so any integer can be sent; nothing in this class limits it to a fixed set
        /// of values.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 1)]
            public int Direction;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 2)]
            public int ErpConnectionId;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 3)]
            public ErpActorType ErpActorType;

            public MoveErpFieldItemRequest() {}
            public MoveErpFieldItemRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) {}
            /// <summary>
            /// The parameters follow the body-member order, so erpFieldId comes before direction,
            /// which comes before erpConnectionId and then erpActorType.
            /// </summary>
            public MoveErpFieldItemRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int erpFieldId, int direction, int erpConnectionId, ErpActorType erpActorType) : base(soCredentials, timeZone){
                ErpFieldId = erpFieldId;
                Direction = direction;
                ErpConnectionId = erpConnectionId;
                ErpActorType = erpActorType;
            }
}
