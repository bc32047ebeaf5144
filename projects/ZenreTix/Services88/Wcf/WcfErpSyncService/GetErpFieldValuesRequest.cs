/*
 * Describes the wrapped GetErpFieldValues request. Its body holds a connection id, a CRM actor
 * type and entity id that pick the record, and an array of field keys, written in that order
 * inside the wrapper. Warning 1591 about undocumented public members is off for the whole file and
 * restored at its end.
 */
#pragma warning disable 1591

namespace ZenreTix.Services88.Wcf.WcfErpSyncService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetErpFieldValues", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public partial class GetErpFieldValuesRequest : SoWcfAuthenticatedRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int ErpConnectionId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public CrmActorType CrmActorType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 2)]
        public int EntityId;
        
        /// <summary>
        /// FieldKeys may be null or empty and may repeat keys, because this class does no
        /// filtering.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 3)]
        public string[] FieldKeys;
        
        public GetErpFieldValuesRequest()
        {
        }

        public GetErpFieldValuesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        public GetErpFieldValuesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int erpConnectionId, CrmActorType crmActorType, int entityId, string[] fieldKeys) : 
                base(soCredentials, timeZone)
        {
            this.ErpConnectionId = erpConnectionId;
            this.CrmActorType = crmActorType;
            this.EntityId = entityId;
            // The array reference is stored, not copied, so later changes the caller makes to its
            // elements show up in the request.
            this.FieldKeys = fieldKeys;
        }
    }

}
#pragma warning restore 1591
