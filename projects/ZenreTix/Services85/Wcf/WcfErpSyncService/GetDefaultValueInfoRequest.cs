using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfErpSyncService
{
    /// <summary>
    /// Gets the default value for the given field.
    /// </summary>
    [MessageContract(WrapperName = "GetDefaultValueInfo", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetDefaultValueInfoRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// If of the field to return the default value for
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int ErpFieldId;

        public GetDefaultValueInfoRequest() : base() { }
        public GetDefaultValueInfoRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        /// <summary>
        /// Only the ERP field id is sent, and no connection id travels with it, unlike most
        /// requests here. The id is stored without checks and defaults to 0.
        /// </summary>
        public GetDefaultValueInfoRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int erpFieldId)
            : base(soCredentials, timeZone)
        {
            this.ErpFieldId = erpFieldId;
        }
    }
}
