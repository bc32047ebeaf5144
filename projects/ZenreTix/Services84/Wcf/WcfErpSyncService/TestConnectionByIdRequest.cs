/*
 * Carries one ERP connection id inside a TestConnectionById wrapper; unlike the by-config request,
 * it sends no configuration dictionary.
 */
namespace ZenreTix.Services84.Wcf.WcfErpSyncService;

using System.ServiceModel;



[MessageContract(WrapperName = "TestConnectionById", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
public class TestConnectionByIdRequest : SoWcfAuthenticatedRequest
{
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
            public int ErpConnectionId;

            public TestConnectionByIdRequest() {}
            public TestConnectionByIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) {}
            /// <summary>
            /// This is the only constructor that sets ErpConnectionId; the others leave it at 0,
            /// and 0 is sent as is.
            /// </summary>
            public TestConnectionByIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int erpConnectionId) : base(soCredentials, timeZone){
                ErpConnectionId = erpConnectionId;
            }
}
