/*
 * Describes the wrapped MoveErpFieldItem message, which names one ERP field by ErpFieldId together
 * with its connection and ERP actor type, plus an integer Direction. The body elements go out in
 * Order 0 to 3 with the field id first, unlike the other requests here that lead with the
 * connection id.
 */
namespace ZenreTix.Services88.Wcf.WcfErpSyncService {
    [System.ServiceModel.MessageContractAttribute(WrapperName = "MoveErpFieldItem", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public partial class MoveErpFieldItemRequest : SoWcfAuthenticatedRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int ErpFieldId;

        /// <summary>
        /// Direction is a bare int. This class gives it no enum and no allowed range, so any value,
        /// including 0 or a negative number, is carried unchanged.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public int Direction;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 2)]
        public int ErpConnectionId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 3)]
        public ErpActorType ErpActorType;

        public MoveErpFieldItemRequest() {
        }

        public MoveErpFieldItemRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone) {
        }

        /// <summary>
        /// Constructor parameters follow the body Order: field id, direction, connection id, then
        /// actor type.
        /// </summary>
        public MoveErpFieldItemRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int erpFieldId, int direction, int erpConnectionId,
                ErpActorType erpActorType) :
                base(soCredentials, timeZone) {
            this.ErpFieldId = erpFieldId;
            this.Direction = direction;
            this.ErpConnectionId = erpConnectionId;
            this.ErpActorType = erpActorType;
        }
    }
}
