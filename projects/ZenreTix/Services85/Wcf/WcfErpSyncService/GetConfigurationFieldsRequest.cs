namespace ZenreTix.Services85.Wcf.WcfErpSyncService
{
    /// <summary>
    /// Request object for retrieving configuration fields for a connector.
    /// </summary>
    [System.ServiceModel.MessageContract(
        WrapperName = "GetConfigurationFields",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85",
        IsWrapped = true
    )]
    public class GetConfigurationFieldsRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>ErpConnectorId.</summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int ErpConnectorId;

        /// <summary>Initializes a new instance of the <see cref="GetConfigurationFieldsRequest"/> class.</summary>
        public GetConfigurationFieldsRequest()
        {}

        /// <summary>Initializes a new instance of the <see cref="GetConfigurationFieldsRequest"/> class.</summary>
        /// <param name="soCredentials">The So credentials.</param>
        /// <param name="timeZone">The time zone.</param>
        public GetConfigurationFieldsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {}

        /// <summary>Initializes a new instance of the <see cref="GetConfigurationFieldsRequest"/> class.</summary>
        /// <param name="soCredentials">The So credentials.</param>
        /// <param name="timeZone">The time zone.</param>
        /// <param name="erpConnectorId">The ERP connector ID.</param>
        public GetConfigurationFieldsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int erpConnectorId) : base(soCredentials, timeZone)
        {
            // This request is keyed by ErpConnectorId, a connector, while its sibling requests use
            // ErpConnectionId. Be careful not to pass a connection id here. The value is copied
            // unchecked, and it defaults to 0 when a shorter constructor is used.
            this.ErpConnectorId = erpConnectorId;
        }
    }
}
