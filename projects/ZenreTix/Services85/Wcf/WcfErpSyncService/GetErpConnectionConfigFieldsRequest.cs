namespace ZenreTix.Services85.Wcf.WcfErpSyncService
{
    /// <summary>
    /// Request object for retrieving configuration fields for an ERP connection.
    /// </summary>
    [System.ServiceModel.MessageContract(
        WrapperName = "GetErpConnectionConfigFields",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85",
        IsWrapped = true
    )]
    public class GetErpConnectionConfigFieldsRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>ErpConnectionId.</summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int ErpConnectionId;

        /// <summary>Initializes a new instance of the <see cref="GetErpConnectionConfigFieldsRequest"/> class.</summary>
        public GetErpConnectionConfigFieldsRequest()
        {}

        /// <summary>Initializes a new instance of the <see cref="GetErpConnectionConfigFieldsRequest"/> class.</summary>
        /// <param name="soCredentials">The So credentials.</param>
        /// <param name="timeZone">The time zone.</param>
        public GetErpConnectionConfigFieldsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {}

        /// <summary>Initializes a new instance of the <see cref="GetErpConnectionConfigFieldsRequest"/> class.</summary>
        /// <param name="soCredentials">The So credentials.</param>
        /// <param name="timeZone">The time zone.</param>
        /// <param name="erpConnectionId">The ERP connection ID.</param>
        public GetErpConnectionConfigFieldsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int erpConnectionId) : base(soCredentials, timeZone)
        {
            // Unlike GetConfigurationFieldsRequest, which takes a connector id, this request names
            // an existing connection by ErpConnectionId. It is the only body member (Order 0). It
            // is copied without validation and is 0 if left unset.
            this.ErpConnectionId = erpConnectionId;
        }
    }
}
