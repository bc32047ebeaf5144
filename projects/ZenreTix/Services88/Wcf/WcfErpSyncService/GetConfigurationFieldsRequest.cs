#pragma warning disable 1591

namespace ZenreTix.Services88.Wcf.WcfErpSyncService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetConfigurationFields", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public partial class GetConfigurationFieldsRequest : SoWcfAuthenticatedRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int ErpConnectorId;
        
        public GetConfigurationFieldsRequest()
        {
        }

        public GetConfigurationFieldsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// The base constructor receives both headers before the id is stored.
        /// </summary>
        public GetConfigurationFieldsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int erpConnectorId) : 
                base(soCredentials, timeZone)
        {
            this.ErpConnectorId = erpConnectorId;
        }
    }

}
#pragma warning restore 1591
