// ReSharper disable RedundantUsingDirective
namespace ZenreTix.Services85.Wcf.WcfErpSyncService
{
    /// <summary>
    /// Request object for testing a connection by ID.
    /// </summary>
    [System.ServiceModel.MessageContract(
        WrapperName = "TestConnectionById",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85",
        IsWrapped = true
    )]
    public class TestConnectionByIdRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>ErpConnectionId.</summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int ErpConnectionId;

        /// <summary>Initializes a new instance of the <see cref="TestConnectionByIdRequest"/> class.</summary>
        public TestConnectionByIdRequest()
        {}

        /// <summary>Initializes a new instance of the <see cref="TestConnectionByIdRequest"/> class.</summary>
        /// <param name="soCredentials">The So credentials.</param>
        /// <param name="timeZone">The time zone.</param>
        public TestConnectionByIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {}

        /// <summary>Initializes a new instance of the <see cref="TestConnectionByIdRequest"/> class.</summary>
        /// <param name="soCredentials">The So credentials.</param>
        /// <param name="timeZone">The time zone.</param>
        /// <param name="erpConnectionId">The ERP connection ID.</param>
        public TestConnectionByIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int erpConnectionId) : base(soCredentials, timeZone)
        {
            // Only the stored connection id is sent. Compare TestConnectionByConfigRequest, which
            // also carries a set of config fields to test with. The id is copied as given and is 0
            // if a shorter constructor is used.
            this.ErpConnectionId = erpConnectionId;
        }
    }
}
