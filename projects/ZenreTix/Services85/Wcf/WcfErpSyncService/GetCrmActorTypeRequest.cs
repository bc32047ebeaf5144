using System;
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfErpSyncService
{
    /// <summary>
    /// Returns the <see cref="CrmActorType"/> mapped when a new ERP actor with <see cref="ErpActorType"/> is created.
    /// Terminate condition is when a <see cref="CrmActorType"/> is set to never match (NA) for <see cref="ErpActorType"/>
    /// </summary>

    [MessageContract(WrapperName = "GetCrmActorType", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetCrmActorTypeRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Id of the ERP connection
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int ErpConnectionId;

        /// <summary>
        /// Type of actor being synchronized (Contact/person or Customer/company)
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
        public ErpActorType ErpActorType;

        public GetCrmActorTypeRequest() : base() { }
        public GetCrmActorTypeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        /// <summary>
        /// Asks in the ERP-to-CRM direction: only the ERP actor type is sent, and the CRM actor
        /// type comes back. Per the summary, a mapping set to NA ends the lookup. Values are stored
        /// without checks.
        /// </summary>
        public GetCrmActorTypeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int erpConnectionId, ErpActorType erpActorType )
            : base(soCredentials, timeZone)
        {
            this.ErpConnectionId = erpConnectionId;
            this.ErpActorType = erpActorType;
        }
    }
}
