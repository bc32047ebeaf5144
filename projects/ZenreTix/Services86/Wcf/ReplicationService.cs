/*
 * Exposes replication operations as web service calls, each a one-line method that hands its
 * request and a lambda to the inherited Execute and returns what that lambda builds. The lambda
 * receives the agent from Execute, reads the operation's arguments from the captured request,
 * calls the agent method of the same name, and wraps any result in the Response property of the
 * matching response type. The class declares no fields, so nothing here carries state from one
 * call to the next.
 */
namespace ZenreTix.Services86.Wcf
{
    /// <summary>
    /// Web service class of IWcfReplicationService: each operation runs on the versioned ReplicationAgent.
    /// </summary>
    public class ReplicationService : SoWcfService<ZenreTix.Services86.ReplicationAgent>, IWcfReplicationService
    {
        public global::ZenreTix.Services86.Wcf.WcfReplicationService.CreateDefaultSatelliteResponse CreateDefaultSatellite(global::ZenreTix.Services86.Wcf.WcfReplicationService.CreateDefaultSatelliteRequest request)
        {
            // Reads no field from the request, so the request only travels on to Execute; Response
            // holds whatever the agent returns.
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfReplicationService.CreateDefaultSatelliteResponse { Response = agent.CreateDefaultSatellite() });
        }

        public global::ZenreTix.Services86.Wcf.WcfReplicationService.SaveSatelliteResponse SaveSatellite(global::ZenreTix.Services86.Wcf.WcfReplicationService.SaveSatelliteRequest request)
        {
            // The satellite in request.Satellite goes to the agent as is, and Response carries the
            // agent's return value rather than the object that was sent.
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfReplicationService.SaveSatelliteResponse { Response = agent.SaveSatellite(request.Satellite) });
        }

        public global::ZenreTix.Services86.Wcf.WcfReplicationService.GetAreaResponse GetArea(global::ZenreTix.Services86.Wcf.WcfReplicationService.GetAreaRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfReplicationService.GetAreaResponse { Response = agent.GetArea(request.AreaId) });
        }

        public global::ZenreTix.Services86.Wcf.WcfReplicationService.SetFreetextSearchEnabledOnAreaResponse SetFreetextSearchEnabledOnArea(global::ZenreTix.Services86.Wcf.WcfReplicationService.SetFreetextSearchEnabledOnAreaRequest request)
        {
            // The agent call returns nothing, so the statement lambda makes the call and then
            // returns an empty response, because Execute still needs a response object to hand
            // back.
            return Execute(request, agent => { agent.SetFreetextSearchEnabledOnArea(request.AreaId, request.FreetextEnabled); return new global::ZenreTix.Services86.Wcf.WcfReplicationService.SetFreetextSearchEnabledOnAreaResponse(); });
        }

        public global::ZenreTix.Services86.Wcf.WcfReplicationService.GetAreaListResponse GetAreaList(global::ZenreTix.Services86.Wcf.WcfReplicationService.GetAreaListRequest request)
        {
            // request.AreaIds is forwarded unchanged, and whatever the agent returns for it
            // becomes Response.
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfReplicationService.GetAreaListResponse { Response = agent.GetAreaList(request.AreaIds) });
        }

        public global::ZenreTix.Services86.Wcf.WcfReplicationService.GetSatelliteResponse GetSatellite(global::ZenreTix.Services86.Wcf.WcfReplicationService.GetSatelliteRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfReplicationService.GetSatelliteResponse { Response = agent.GetSatellite(request.SatelliteId) });
        }

        public global::ZenreTix.Services86.Wcf.WcfReplicationService.GetCentralLicenseResponse GetCentralLicense(global::ZenreTix.Services86.Wcf.WcfReplicationService.GetCentralLicenseRequest request)
        {
            // Like CreateDefaultSatellite, it takes no input from the request.
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfReplicationService.GetCentralLicenseResponse { Response = agent.GetCentralLicense() });
        }

        public global::ZenreTix.Services86.Wcf.WcfReplicationService.SaveCentralLicenseResponse SaveCentralLicense(global::ZenreTix.Services86.Wcf.WcfReplicationService.SaveCentralLicenseRequest request)
        {
            // Forwards request.License and returns the agent's result from the save in Response.
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfReplicationService.SaveCentralLicenseResponse { Response = agent.SaveCentralLicense(request.License) });
        }
    }
}
