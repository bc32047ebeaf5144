namespace ZenreTix.Services85.Wcf.WcfErpSyncService
{
    /// <summary>
    /// Request object for saving an ERP connection.
    /// </summary>
    [System.ServiceModel.MessageContract(
        WrapperName = "SaveConnection",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85",
        IsWrapped = true
    )]
    public class SaveConnectionRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>Connection.</summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public ErpConnection Connection;

        /// <summary>Initializes a new instance of the <see cref="SaveConnectionRequest"/> class.</summary>
        public SaveConnectionRequest()
        {}

        /// <summary>Initializes a new instance of the <see cref="SaveConnectionRequest"/> class.</summary>
        /// <param name="soCredentials">The So credentials.</param>
        /// <param name="timeZone">The time zone.</param>
        public SaveConnectionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {}

        /// <summary>Initializes a new instance of the <see cref="SaveConnectionRequest"/> class.</summary>
        /// <param name="soCredentials">The So credentials.</param>
        /// <param name="timeZone">The time zone.</param>
        /// <param name="connection">The connection.</param>
        public SaveConnectionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, ErpConnection connection) : base(soCredentials, timeZone)
        {
            // Connection is stored exactly as passed, with no null check here. A null value, or
            // one left unset by a shorter constructor, is passed on to the SaveConnection
            // operation. Any checks on the connection's contents are outside this class.
            this.Connection = connection;
        }
    }
}
