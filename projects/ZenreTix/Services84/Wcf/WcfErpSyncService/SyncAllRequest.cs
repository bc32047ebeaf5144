/*
 * Wrapped message contract for SyncAll with no body members, so only the credential and time-zone
 * headers given to the base constructor set instances apart.
 */
namespace ZenreTix.Services84.Wcf.WcfErpSyncService;

using System.ServiceModel;



[MessageContract(WrapperName = "SyncAll", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
public class SyncAllRequest : SoWcfAuthenticatedRequest
{
            public SyncAllRequest() {}
            public SyncAllRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) {}
}
