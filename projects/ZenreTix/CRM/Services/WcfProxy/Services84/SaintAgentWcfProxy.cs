/*
 * Implements ISaintAgent by forwarding each call to the WCF contract IWcfSaintService. Every
 * method follows one path: it hands the inherited Execute a delegate that fills the generated
 * request from the arguments and a second delegate that calls the matching service operation with
 * that request. A converter then maps the Services84 Response back to the caller's type. The class
 * keeps no fields, so its methods share no state of their own and need no particular call order.
 */
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.Services84.Converters;
using ZenreTix.Services84.Wcf;

namespace ZenreTix.CRM.Services.WcfProxy.Services84
{
    /// <summary>
    /// The attribute pairs the class with the ISaintAgent interface and the Services84 version
    /// value; nothing in this class reads them itself.
    /// </summary>
    [AgentRemote(typeof(ISaintAgent), ServiceAgentVersion.Services84)]
    public class SaintAgentWcfProxy : SoWcfClient<IWcfSaintService>, ISaintAgent
    {
        public StatusMonitor CreateDefaultStatusMonitor()
        {
            // The preparation delegate is empty because this request takes no arguments, but it is
            // still passed so Execute gets the request type alongside the response type.
            var response = Execute(
                new OnPrepareRequest<WcfSaintService.CreateDefaultStatusMonitorRequest>(request =>
                {
                }),
                new OnExecute<WcfSaintService.CreateDefaultStatusMonitorRequest, WcfSaintService.CreateDefaultStatusMonitorResponse>((service, request) => service.CreateDefaultStatusMonitor(request)));
            // The caller gets only the converted Response field of the reply; other parts of the
            // response object are not returned.
            return StatusMonitorConverter.FromServices84(response.Response);
        }
        public StatusMonitor SaveStatusMonitor(StatusMonitor statusMonitor)
        {
            var response = Execute(
                new OnPrepareRequest<WcfSaintService.SaveStatusMonitorRequest>(request =>
                {
                    // The argument is converted to the Services84 shape before sending, and the
                    // method returns the converted response rather than the object passed in, so
                    // callers should use the return value.
                    request.StatusMonitor = StatusMonitorConverter.ToServices84(statusMonitor);
                }),
                new OnExecute<WcfSaintService.SaveStatusMonitorRequest, WcfSaintService.SaveStatusMonitorResponse>((service, request) => service.SaveStatusMonitor(request)));
            return StatusMonitorConverter.FromServices84(response.Response);
        }
        public StatusMonitorPeriods CreateDefaultStatusMonitorPeriods()
        {
            var response = Execute(
                new OnPrepareRequest<WcfSaintService.CreateDefaultStatusMonitorPeriodsRequest>(request =>
                {
                }),
                new OnExecute<WcfSaintService.CreateDefaultStatusMonitorPeriodsRequest, WcfSaintService.CreateDefaultStatusMonitorPeriodsResponse>((service, request) => service.CreateDefaultStatusMonitorPeriods(request)));
            return StatusMonitorPeriodsConverter.FromServices84(response.Response);
        }
        public StatusMonitorPeriods SaveStatusMonitorPeriods(StatusMonitorPeriods statusMonitorPeriods)
        {
            var response = Execute(
                new OnPrepareRequest<WcfSaintService.SaveStatusMonitorPeriodsRequest>(request =>
                {
                    // Same pattern as SaveStatusMonitor, using the periods converter in both
                    // directions.
                    request.StatusMonitorPeriods = StatusMonitorPeriodsConverter.ToServices84(statusMonitorPeriods);
                }),
                new OnExecute<WcfSaintService.SaveStatusMonitorPeriodsRequest, WcfSaintService.SaveStatusMonitorPeriodsResponse>((service, request) => service.SaveStatusMonitorPeriods(request)));
            return StatusMonitorPeriodsConverter.FromServices84(response.Response);
        }
        public StatusMonitor[] GetStatusMonitors(int id, string type)
        {
            var response = Execute(
                new OnPrepareRequest<WcfSaintService.GetStatusMonitorsRequest>(request =>
                {
                    // Id and type are copied into the request unchanged; no range or null check is
                    // made here.
                    request.Id = id;
                    request.Type = type;
                }),
                new OnExecute<WcfSaintService.GetStatusMonitorsRequest, WcfSaintService.GetStatusMonitorsResponse>((service, request) => service.GetStatusMonitors(request)));
            // The same converter name handles this result, which the method returns as a
            // StatusMonitor array instead of a single monitor.
            return StatusMonitorConverter.FromServices84(response.Response);
        }
        public StatusMonitor GetStatusMonitor(int id)
        {
            var response = Execute(
                new OnPrepareRequest<WcfSaintService.GetStatusMonitorRequest>(request =>
                {
                    request.Id = id;
                }),
                new OnExecute<WcfSaintService.GetStatusMonitorRequest, WcfSaintService.GetStatusMonitorResponse>((service, request) => service.GetStatusMonitor(request)));
            return StatusMonitorConverter.FromServices84(response.Response);
        }
        public BatchTaskInfo RegenerateStatusMonitors(bool runAsBatch)
        {
            var response = Execute(
                new OnPrepareRequest<WcfSaintService.RegenerateStatusMonitorsRequest>(request =>
                {
                    // The flag is only forwarded; whatever BatchTaskInfo the service reports is
                    // converted and returned.
                    request.RunAsBatch = runAsBatch;
                }),
                new OnExecute<WcfSaintService.RegenerateStatusMonitorsRequest, WcfSaintService.RegenerateStatusMonitorsResponse>((service, request) => service.RegenerateStatusMonitors(request)));
            return BatchTaskInfoConverter.FromServices84(response.Response);
        }
        public void SetRankOnStatusMonitors(string type, int[] itemsIds)
        {
            // The response from Execute is not kept, so any content the service returns for this
            // call is ignored.
            Execute(
                new OnPrepareRequest<WcfSaintService.SetRankOnStatusMonitorsRequest>(request =>
                {
                    request.Type = type;
                    // The same array instance is assigned to the request, with no copy and no
                    // check for null, empty or duplicate ids.
                    request.ItemsIds = itemsIds;
                }),
                new OnExecute<WcfSaintService.SetRankOnStatusMonitorsRequest, WcfSaintService.SetRankOnStatusMonitorsResponse>((service, request) => service.SetRankOnStatusMonitors(request)));
        }
        public void RegenerateStatusMonitor(int statusMonitorId)
        {
            Execute(
                new OnPrepareRequest<WcfSaintService.RegenerateStatusMonitorRequest>(request =>
                {
                    // Takes one monitor id and, unlike RegenerateStatusMonitors, has no batch flag
                    // and returns nothing.
                    request.StatusMonitorId = statusMonitorId;
                }),
                new OnExecute<WcfSaintService.RegenerateStatusMonitorRequest, WcfSaintService.RegenerateStatusMonitorResponse>((service, request) => service.RegenerateStatusMonitor(request)));
        }
        public BatchTaskInfo RegenerateCounters(bool runAsBatch)
        {
            var response = Execute(
                new OnPrepareRequest<WcfSaintService.RegenerateCountersRequest>(request =>
                {
                    request.RunAsBatch = runAsBatch;
                }),
                new OnExecute<WcfSaintService.RegenerateCountersRequest, WcfSaintService.RegenerateCountersResponse>((service, request) => service.RegenerateCounters(request)));
            // Uses the same BatchTaskInfo conversion as RegenerateStatusMonitors.
            return BatchTaskInfoConverter.FromServices84(response.Response);
        }
        public StatusMonitorPeriods GetStatusMonitorPeriods()
        {
            // Like the CreateDefault calls, this request carries no arguments, so the preparation
            // delegate stays empty.
            var response = Execute(
                new OnPrepareRequest<WcfSaintService.GetStatusMonitorPeriodsRequest>(request =>
                {
                }),
                new OnExecute<WcfSaintService.GetStatusMonitorPeriodsRequest, WcfSaintService.GetStatusMonitorPeriodsResponse>((service, request) => service.GetStatusMonitorPeriods(request)));
            return StatusMonitorPeriodsConverter.FromServices84(response.Response);
        }
    }
}
