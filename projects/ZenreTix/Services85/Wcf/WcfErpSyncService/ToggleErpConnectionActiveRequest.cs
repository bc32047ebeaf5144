namespace ZenreTix.Services85.Wcf.WcfErpSyncService
{
    /// <summary>
    /// Request object for toggling an ERP connection's Active
    /// status.
    /// </summary>
    [System.ServiceModel.MessageContract(
        WrapperName = "ToggleErpConnectionActive",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85",
        IsWrapped = true
    )]
    public class ToggleErpConnectionActiveRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>ErpConnectionId.</summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int ErpConnectionId;

        /// <summary>Initializes a new instance of the <see cref="ToggleErpConnectionActiveRequest"/> class.</summary>
        public ToggleErpConnectionActiveRequest()
        {}

        /// <summary>Initializes a new instance of the <see cref="ToggleErpConnectionActiveRequest"/> class.</summary>
        /// <param name="soCredentials">The So credentials.</param>
        /// <param name="timeZone">The time zone.</param>
        public ToggleErpConnectionActiveRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {}

        /// <summary>Initializes a new instance of the <see cref="ToggleErpConnectionActiveRequest"/> class.</summary>
        /// <param name="soCredentials">The So credentials.</param>
        /// <param name="timeZone">The time zone.</param>
        /// <param name="erpConnectionId">The ERP connection ID.</param>
        public ToggleErpConnectionActiveRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int erpConnectionId) : base(soCredentials, timeZone)
        {
            // The message carries only the connection id and no target Active value. Whatever
            // state the connection ends up in is decided on the receiving side. Nothing in this
            // request says active or inactive. The id is copied unchecked.
            this.ErpConnectionId = erpConnectionId;
        }
    }
}
