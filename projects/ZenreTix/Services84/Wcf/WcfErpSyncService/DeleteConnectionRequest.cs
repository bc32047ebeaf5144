/*
 * Carries a single ERP connection id inside a DeleteConnection wrapper, alongside the credentials
 * and time zone handed to the base request.
 */
namespace ZenreTix.Services84.Wcf.WcfErpSyncService;

using System.ServiceModel;



[MessageContract(WrapperName = "DeleteConnection", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
public class DeleteConnectionRequest : SoWcfAuthenticatedRequest
{
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
            public int ErpConnectionId;

            /// <summary>
            /// With this constructor or the two-argument one, ErpConnectionId stays 0 unless it is
            /// set afterwards.
            /// </summary>
            public DeleteConnectionRequest() {}
            public DeleteConnectionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) {}
            public DeleteConnectionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int erpConnectionId) : base(soCredentials, timeZone){
                ErpConnectionId = erpConnectionId;
            }
}
