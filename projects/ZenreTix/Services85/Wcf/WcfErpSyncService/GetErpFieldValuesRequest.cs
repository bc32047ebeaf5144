/*
 * Carries a wrapped GetErpFieldValues message asking for selected ERP field values of one CRM
 * actor through one ERP connection. The four body members are written in Order 0 to 3: connection
 * id, actor type, entity id, then the field key array, while credentials and time zone travel in
 * the base request.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfErpSyncService
{
    [MessageContract(WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true, WrapperName = "GetErpFieldValues")]
    public class GetErpFieldValuesRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Id of the ERP Connection to use
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int ErpConnectionId;

        /// <summary>
        /// CrmActorType Contact or Company
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
        public CrmActorType CrmActorType;

        /// <summary>
        /// Id of the Customer or Contact
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 2)]
        public int EntityId;

        /// <summary>
        /// Fields to get
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 3)]
        public string[] FieldKeys;

        public GetErpFieldValuesRequest() : base() { }
        /// <summary>
        /// Only the headers are set here; both ids stay zero and FieldKeys stays null until
        /// assigned.
        /// </summary>
        public GetErpFieldValuesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        public GetErpFieldValuesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int erpConnectionId, CrmActorType crmActorType, int entityId, string[] fieldKeys) : base(soCredentials, timeZone)
        {
            this.ErpConnectionId = erpConnectionId;
            this.CrmActorType = crmActorType;
            this.EntityId = entityId;
            // The array reference is stored as passed, so changes the caller makes to that array
            // before sending show up in the message.
            this.FieldKeys = fieldKeys;
        }
    }
}
