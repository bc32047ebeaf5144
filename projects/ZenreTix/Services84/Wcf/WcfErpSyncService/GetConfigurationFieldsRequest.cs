/*
 * Carries one integer, ErpConnectorId, inside a GetConfigurationFields wrapper; unlike the
 * surrounding requests, it names a connector id rather than a connection id.
 */
namespace ZenreTix.Services84.Wcf.WcfErpSyncService;

using System.ServiceModel;



[MessageContract(WrapperName = "GetConfigurationFields", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
public class GetConfigurationFieldsRequest : SoWcfAuthenticatedRequest
{
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
            public int ErpConnectorId;

            /// <summary>
            /// The shorter constructors leave ErpConnectorId at 0, and the three-argument one sets
            /// it after the base receives the headers.
            /// </summary>
            public GetConfigurationFieldsRequest() {}
            public GetConfigurationFieldsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) {}
            public GetConfigurationFieldsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int erpConnectorId) : base(soCredentials, timeZone){
                ErpConnectorId = erpConnectorId;
            }
}
