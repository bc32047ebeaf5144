namespace ZenreTix.Services85.Wcf.WcfErpSyncService
{
    /// <summary>
    /// Request object for deleting an ERP connection.
    /// </summary>
    [System.ServiceModel.MessageContract(
        WrapperName = "DeleteConnection",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85",
        IsWrapped = true
    )]
    public class DeleteConnectionRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>ErpConnectionId.</summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int ErpConnectionId;

        /// <summary>Initializes a new instance of the <see cref="DeleteConnectionRequest"/> class.</summary>
        public DeleteConnectionRequest()
        {}

        /// <summary>Initializes a new instance of the <see cref="DeleteConnectionRequest"/> class.</summary>
        /// <param name="soCredentials">The So credentials.</param>
        /// <param name="timeZone">The time zone.</param>
        public DeleteConnectionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {}

        /// <summary>Initializes a new instance of the <see cref="DeleteConnectionRequest"/> class.</summary>
        /// <param name="soCredentials">The So credentials.</param>
        /// <param name="timeZone">The time zone.</param>
        /// <param name="erpConnectionId">The ERP connection ID.</param>
        public DeleteConnectionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int erpConnectionId) : base(soCredentials, timeZone)
        {
            // As with GetConnection, ErpConnectionId is the only body member and is copied without
            // validation. A request built through a shorter constructor therefore names connection
            // 0, because an int field that is never assigned still holds 0.
            this.ErpConnectionId = erpConnectionId;
        }
    }
}
