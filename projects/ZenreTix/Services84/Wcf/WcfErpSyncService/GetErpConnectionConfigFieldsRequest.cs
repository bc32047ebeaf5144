/*
 * Carries one ERP connection id inside a GetErpConnectionConfigFields wrapper, and the
 * constructors pass credentials and time zone through to the base request.
 */
namespace ZenreTix.Services84.Wcf.WcfErpSyncService;

using System.ServiceModel;



[MessageContract(WrapperName = "GetErpConnectionConfigFields", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
public class GetErpConnectionConfigFieldsRequest : SoWcfAuthenticatedRequest
{
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
            public int ErpConnectionId;

            public GetErpConnectionConfigFieldsRequest() {}
            public GetErpConnectionConfigFieldsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) {}
            /// <summary>
            /// Only this constructor sets ErpConnectionId; the other two leave it at 0 until the
            /// field is assigned.
            /// </summary>
            public GetErpConnectionConfigFieldsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int erpConnectionId) : base(soCredentials, timeZone){
                ErpConnectionId = erpConnectionId;
            }
}
