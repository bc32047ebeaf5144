namespace ZenreTix.Services85.Wcf.WcfErpSyncService
{
    /// <summary>
    /// Request object for testing a connection by configuration.
    /// </summary>
    [System.ServiceModel.MessageContract(
        WrapperName = "TestConnectionByConfig",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85",
        IsWrapped = true
    )]
    public class TestConnectionByConfigRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>ErpConnectionId.</summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int ErpConnectionId;

        /// <summary>ConfigFields.</summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
        public StringDictionary ConfigFields;

        /// <summary>Initializes a new instance of the <see cref="TestConnectionByConfigRequest"/> class.</summary>
        public TestConnectionByConfigRequest()
        {}

        /// <summary>Initializes a new instance of the <see cref="TestConnectionByConfigRequest"/> class.</summary>
        /// <param name="soCredentials">The So credentials.</param>
        /// <param name="timeZone">The time zone.</param>
        public TestConnectionByConfigRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {}

        /// <summary>Initializes a new instance of the <see cref="TestConnectionByConfigRequest"/> class.</summary>
        /// <param name="soCredentials">The So credentials.</param>
        /// <param name="timeZone">The time zone.</param>
        /// <param name="erpConnectionId">The ERP connection ID.</param>
        /// <param name="configFields">The configuration fields.</param>
        public TestConnectionByConfigRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int erpConnectionId, StringDictionary configFields) : base(soCredentials, timeZone)
        {
            // ErpConnectionId is Order 0 and ConfigFields is Order 1 in the TestConnectionByConfig
            // wrapper. The Order values fix element order regardless of assignment order.
            this.ErpConnectionId = erpConnectionId;
            // ConfigFields is stored as passed, with no null or emptiness check. A null
            // dictionary, or one left unset by a shorter constructor, is sent as is.
            this.ConfigFields = configFields;
        }
    }
}
