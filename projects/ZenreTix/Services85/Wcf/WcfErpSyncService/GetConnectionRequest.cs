namespace ZenreTix.Services85.Wcf.WcfErpSyncService
{
    /// <summary>
    /// Request object for retrieving a specific ERP connection.
    /// </summary>
    [System.ServiceModel.MessageContract(
        WrapperName = "GetConnection",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85",
        IsWrapped = true
    )]
    public class GetConnectionRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>ErpConnectionId.</summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int ErpConnectionId;

        /// <summary>Initializes a new instance of the <see cref="GetConnectionRequest"/> class.</summary>
        public GetConnectionRequest()
        {}

        /// <summary>Initializes a new instance of the <see cref="GetConnectionRequest"/> class.</summary>
        /// <param name="soCredentials">The So credentials.</param>
        /// <param name="timeZone">The time zone.</param>
        public GetConnectionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {}

        /// <summary>Initializes a new instance of the <see cref="GetConnectionRequest"/> class.</summary>
        /// <param name="soCredentials">The So credentials.</param>
        /// <param name="timeZone">The time zone.</param>
        /// <param name="erpConnectionId">The ERP connection ID.</param>
        public GetConnectionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int erpConnectionId) : base(soCredentials, timeZone)
        {
            // ErpConnectionId is the only body member, so it is all that identifies the connection
            // to fetch. It is copied without a range check. A request built with a shorter
            // constructor still sends 0 instead of leaving the element out.
            this.ErpConnectionId = erpConnectionId;
        }
    }
}
