namespace ZenreTix.Services85.Wcf.WcfErpSyncService
{
    /// <summary>
    /// Request object for retrieving available fields for a new ERP actor.
    /// </summary>
    [System.ServiceModel.MessageContract(
        WrapperName = "GetFieldsForNewErpActor",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85",
        IsWrapped = true
    )]
    public class GetFieldsForNewErpActorRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>ErpConnectionId.</summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int ErpConnectionId;

        /// <summary>ErpActorType.</summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
        public ErpActorType ErpActorType;

        /// <summary>Initializes a new instance of the <see cref="GetFieldsForNewErpActorRequest"/> class.</summary>
        public GetFieldsForNewErpActorRequest()
        {}

        /// <summary>Initializes a new instance of the <see cref="GetFieldsForNewErpActorRequest"/> class.</summary>
        /// <param name="soCredentials">The So credentials.</param>
        /// <param name="timeZone">The time zone.</param>
        public GetFieldsForNewErpActorRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {}

        /// <summary>Initializes a new instance of the <see cref="GetFieldsForNewErpActorRequest"/> class.</summary>
        /// <param name="soCredentials">The So credentials.</param>
        /// <param name="timeZone">The time zone.</param>
        /// <param name="erpConnectionId">The ERP connection ID.</param>
        /// <param name="erpActorType">The ERP actor type.</param>
        public GetFieldsForNewErpActorRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int erpConnectionId, ErpActorType erpActorType ) : base(soCredentials, timeZone)
        {
            // Wrapped WCF messages emit body members in their Order value, not in assignment
            // order, so ErpConnectionId goes first (Order 0) inside the GetFieldsForNewErpActor
            // wrapper, whatever order these assignments take. Nothing here checks the id; 0 or a
            // negative value is copied as given.
            this.ErpConnectionId = erpConnectionId;
            // ErpActorType is Order 1. When a shorter constructor is used, this field keeps the
            // enum's zero value and ErpConnectionId keeps 0, and both are still serialized.
            this.ErpActorType = erpActorType;
        }
    }
}
