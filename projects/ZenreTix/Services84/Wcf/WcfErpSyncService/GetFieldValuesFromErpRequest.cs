/*
 * Carries an ERP connection id, an ErpActorType and an ERP key string inside a
 * GetFieldValuesFromErp wrapper, in that body order.
 */
namespace ZenreTix.Services84.Wcf.WcfErpSyncService;

using System.ServiceModel;



[MessageContract(WrapperName = "GetFieldValuesFromErp", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
public class GetFieldValuesFromErpRequest : SoWcfAuthenticatedRequest
{
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
            public int ErpConnectionId;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 1)]
            public ErpActorType ActorTypeErp;

        /// <summary>
        /// A string rather than an int like the other ids, and null unless the five-argument
        /// constructor or a caller sets it.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 2)]
            public string ErpKey;

            public GetFieldValuesFromErpRequest() {}
            public GetFieldValuesFromErpRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) {}
            /// <summary>
            /// Stores the three values after the base constructor takes the headers, and keeps the
            /// key string exactly as passed, including null.
            /// </summary>
            public GetFieldValuesFromErpRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int erpConnectionId, ErpActorType actorTypeErp, string erpKey) : base(soCredentials, timeZone){
                ErpConnectionId = erpConnectionId;
                ActorTypeErp = actorTypeErp;
                ErpKey = erpKey;
            }
}
