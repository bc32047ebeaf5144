/*
 * Turns each status monitor, period and counter request into one call on the agent supplied by the
 * SoWcfService base. Every method passes its request and a lambda to the inherited Execute. The
 * lambda reads request fields and calls the agent method with them in order. It then returns the
 * agent's result in a new response's Response property, or, when the agent method returns nothing,
 * returns an empty response after the call completes. The class declares no fields and keeps no
 * state of its own.
 */
namespace ZenreTix.Services84.Wcf
{
    /// <summary>
    /// Web service class of IWcfSaintService: each operation runs on the versioned SaintAgent.
    /// </summary>
    public class SaintService : SoWcfService<ZenreTix.Services84.SaintAgent>, IWcfSaintService
    {
        public global::ZenreTix.Services84.Wcf.WcfSaintService.CreateDefaultStatusMonitorResponse CreateDefaultStatusMonitor(global::ZenreTix.Services84.Wcf.WcfSaintService.CreateDefaultStatusMonitorRequest request)
        {
            // No request field is read; the agent's default monitor comes back in Response.
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfSaintService.CreateDefaultStatusMonitorResponse { Response = agent.CreateDefaultStatusMonitor() });
        }

        public global::ZenreTix.Services84.Wcf.WcfSaintService.SaveStatusMonitorResponse SaveStatusMonitor(global::ZenreTix.Services84.Wcf.WcfSaintService.SaveStatusMonitorRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfSaintService.SaveStatusMonitorResponse { Response = agent.SaveStatusMonitor(request.StatusMonitor) });
        }

        public global::ZenreTix.Services84.Wcf.WcfSaintService.CreateDefaultStatusMonitorPeriodsResponse CreateDefaultStatusMonitorPeriods(global::ZenreTix.Services84.Wcf.WcfSaintService.CreateDefaultStatusMonitorPeriodsRequest request)
        {
            // Same pattern for periods: nothing is taken from the request and the agent's default
            // periods are returned in Response.
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfSaintService.CreateDefaultStatusMonitorPeriodsResponse { Response = agent.CreateDefaultStatusMonitorPeriods() });
        }

        public global::ZenreTix.Services84.Wcf.WcfSaintService.SaveStatusMonitorPeriodsResponse SaveStatusMonitorPeriods(global::ZenreTix.Services84.Wcf.WcfSaintService.SaveStatusMonitorPeriodsRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfSaintService.SaveStatusMonitorPeriodsResponse { Response = agent.SaveStatusMonitorPeriods(request.StatusMonitorPeriods) });
        }

        public global::ZenreTix.Services84.Wcf.WcfSaintService.GetStatusMonitorsResponse GetStatusMonitors(global::ZenreTix.Services84.Wcf.WcfSaintService.GetStatusMonitorsRequest request)
        {
            // Id and Type are both forwarded unchanged and in that order; this layer adds no
            // checks on either value.
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfSaintService.GetStatusMonitorsResponse { Response = agent.GetStatusMonitors(request.Id, request.Type) });
        }

        public global::ZenreTix.Services84.Wcf.WcfSaintService.GetStatusMonitorResponse GetStatusMonitor(global::ZenreTix.Services84.Wcf.WcfSaintService.GetStatusMonitorRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfSaintService.GetStatusMonitorResponse { Response = agent.GetStatusMonitor(request.Id) });
        }

        public global::ZenreTix.Services84.Wcf.WcfSaintService.RegenerateStatusMonitorsResponse RegenerateStatusMonitors(global::ZenreTix.Services84.Wcf.WcfSaintService.RegenerateStatusMonitorsRequest request)
        {
            // RunAsBatch passes straight through, so whatever it controls is decided entirely by
            // the agent, whose result is returned in Response.
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfSaintService.RegenerateStatusMonitorsResponse { Response = agent.RegenerateStatusMonitors(request.RunAsBatch) });
        }

        public global::ZenreTix.Services84.Wcf.WcfSaintService.SetRankOnStatusMonitorsResponse SetRankOnStatusMonitors(global::ZenreTix.Services84.Wcf.WcfSaintService.SetRankOnStatusMonitorsRequest request)
        {
            // Type and ItemsIds are forwarded as sent, so this layer neither sorts nor removes
            // repeated ids; the agent returns nothing and the response is empty.
            return Execute(request, agent => { agent.SetRankOnStatusMonitors(request.Type, request.ItemsIds); return new global::ZenreTix.Services84.Wcf.WcfSaintService.SetRankOnStatusMonitorsResponse(); });
        }

        public global::ZenreTix.Services84.Wcf.WcfSaintService.RegenerateStatusMonitorResponse RegenerateStatusMonitor(global::ZenreTix.Services84.Wcf.WcfSaintService.RegenerateStatusMonitorRequest request)
        {
            // Regenerates a single monitor by StatusMonitorId and returns an empty response,
            // unlike RegenerateStatusMonitors, which returns the agent's result.
            return Execute(request, agent => { agent.RegenerateStatusMonitor(request.StatusMonitorId); return new global::ZenreTix.Services84.Wcf.WcfSaintService.RegenerateStatusMonitorResponse(); });
        }

        public global::ZenreTix.Services84.Wcf.WcfSaintService.RegenerateCountersResponse RegenerateCounters(global::ZenreTix.Services84.Wcf.WcfSaintService.RegenerateCountersRequest request)
        {
            // Takes the same RunAsBatch flag as RegenerateStatusMonitors and likewise returns the
            // agent's result in Response.
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfSaintService.RegenerateCountersResponse { Response = agent.RegenerateCounters(request.RunAsBatch) });
        }

        public global::ZenreTix.Services84.Wcf.WcfSaintService.GetStatusMonitorPeriodsResponse GetStatusMonitorPeriods(global::ZenreTix.Services84.Wcf.WcfSaintService.GetStatusMonitorPeriodsRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfSaintService.GetStatusMonitorPeriodsResponse { Response = agent.GetStatusMonitorPeriods() });
        }
    }
}
