/*
 * Carries a record id and a CrmActorType inside a GetFieldValuesFromCrm wrapper; the Order values
 * put the record id first and the actor type second.
 */
namespace ZenreTix.Services84.Wcf.WcfErpSyncService;

using System.ServiceModel;



[MessageContract(WrapperName = "GetFieldValuesFromCrm", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
public class GetFieldValuesFromCrmRequest : SoWcfAuthenticatedRequest
{
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
            public int RecordId;

        /// <summary>
        /// Without the four-argument constructor, this stays at the enum's zero value, just as
        /// RecordId stays 0.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 1)]
            public CrmActorType ActorTypeCrm;

            public GetFieldValuesFromCrmRequest() {}
            public GetFieldValuesFromCrmRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) {}
            /// <summary>
            /// The arguments follow the body order, with the record id first and the actor type
            /// second.
            /// </summary>
            public GetFieldValuesFromCrmRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int recordId, CrmActorType actorTypeCrm) : base(soCredentials, timeZone){
                RecordId = recordId;
                ActorTypeCrm = actorTypeCrm;
            }
}
