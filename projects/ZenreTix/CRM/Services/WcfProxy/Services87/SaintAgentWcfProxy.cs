/*
 * Forwards each ISaintAgent call to a WCF service, converting between the CRM's StatusMonitor,
 * StatusMonitorPeriods, SaintConfiguration and BatchTaskInfo types and their Services87 forms.
 * Every method calls the inherited Execute with two lambdas: one fills the request from the
 * arguments, and one calls the matching IWcfSaintService operation with that request. Where a
 * value comes back, the reply's Response goes through the matching converter's FromServices87.
 * Save methods also run their argument through ToServices87 first. The class declares no fields,
 * so its methods share no state and can be called in any order.
 */
namespace ZenreTix.CRM.Services.WcfProxy.Services87
{
    using System.ServiceModel;

    using ZenreTix.CRM.Services;
    using ZenreTix.CRM.Services.Reflection;
    using ZenreTix.Plugins;
    using ZenreTix.Services87.Converters;
    using ZenreTix.Services87.Wcf;

    /// <summary>
    /// The attribute pairs this class with ISaintAgent and the Services87 version value, and the
    /// base class is given IWcfSaintService as the contract used for every call.
    /// </summary>
    [AgentRemote(typeof(ISaintAgent), ServiceAgentVersion.Services87)]
    public class SaintAgentWcfProxy : SoWcfClient<IWcfSaintService>, ISaintAgent
    {
        /// <summary>
        /// Create-default methods have nothing to send, so the empty lambda leaves the request as
        /// it is, and only the reply's Response is converted.
        /// </summary>
        public StatusMonitor CreateDefaultStatusMonitor()
        {
            return StatusMonitorConverter.FromServices87(
                Execute(
                    request => { },
                    (IWcfSaintService service, WcfSaintService.CreateDefaultStatusMonitorRequest request) => service.CreateDefaultStatusMonitor(request)
                ).Response);
        }

        /// <summary>
        /// The caller's monitor is converted before sending and the Response is converted
        /// afterwards, so the value returned is what the service sent back, not the argument.
        /// </summary>
        public StatusMonitor SaveStatusMonitor(StatusMonitor statusMonitor)
        {
            return StatusMonitorConverter.FromServices87(
                Execute(
                    request => request.StatusMonitor = StatusMonitorConverter.ToServices87(statusMonitor),
                    (IWcfSaintService service, WcfSaintService.SaveStatusMonitorRequest request) => service.SaveStatusMonitor(request)
                ).Response);
        }

        public StatusMonitorPeriods CreateDefaultStatusMonitorPeriods()
        {
            return StatusMonitorPeriodsConverter.FromServices87(
                Execute(
                    request => { },
                    (IWcfSaintService service, WcfSaintService.CreateDefaultStatusMonitorPeriodsRequest request) => service.CreateDefaultStatusMonitorPeriods(request)
                ).Response);
        }

        public StatusMonitorPeriods SaveStatusMonitorPeriods(StatusMonitorPeriods statusMonitorPeriods)
        {
            return StatusMonitorPeriodsConverter.FromServices87(
                Execute(
                    request => request.StatusMonitorPeriods = StatusMonitorPeriodsConverter.ToServices87(statusMonitorPeriods),
                    (IWcfSaintService service, WcfSaintService.SaveStatusMonitorPeriodsRequest request) => service.SaveStatusMonitorPeriods(request)
                ).Response);
        }

        public SaintConfiguration CreateDefaultSaintConfiguration()
        {
            return SaintConfigurationConverter.FromServices87(
                Execute(
                    request => { },
                    (IWcfSaintService service, WcfSaintService.CreateDefaultSaintConfigurationRequest request) => service.CreateDefaultSaintConfiguration(request)
                ).Response);
        }

        public SaintConfiguration SaveSaintConfiguration(SaintConfiguration saintConfiguration)
        {
            return SaintConfigurationConverter.FromServices87(
                Execute(
                    request => request.SaintConfiguration = SaintConfigurationConverter.ToServices87(saintConfiguration),
                    (IWcfSaintService service, WcfSaintService.SaveSaintConfigurationRequest request) => service.SaveSaintConfiguration(request)
                ).Response);
        }

        /// <summary>
        /// FromServices87 is applied here to an array Response, while GetStatusMonitor converts a
        /// single one. Both id and type go on the same request.
        /// </summary>
        public StatusMonitor[] GetStatusMonitors(int id, string type)
        {
            return StatusMonitorConverter.FromServices87(
                Execute(
                    request => 
                    { 
                        request.Id = id;
                        request.Type = type;
                    },
                    (IWcfSaintService service, WcfSaintService.GetStatusMonitorsRequest request) => service.GetStatusMonitors(request)
                ).Response);
        }

        public StatusMonitor GetStatusMonitor(int id)
        {
            return StatusMonitorConverter.FromServices87(
                Execute(
                    request => { request.Id = id; },
                    (IWcfSaintService service, WcfSaintService.GetStatusMonitorRequest request) => service.GetStatusMonitor(request)
                ).Response);
        }

        /// <summary>
        /// runAsBatch goes onto the request unchanged, and the reply is converted to a
        /// BatchTaskInfo, the same way as in RegenerateCounters.
        /// </summary>
        public BatchTaskInfo RegenerateStatusMonitors(bool runAsBatch)
        {
            return BatchTaskInfoConverter.FromServices87(
                Execute(
                    request => { request.RunAsBatch = runAsBatch; },
                    (IWcfSaintService service, WcfSaintService.RegenerateStatusMonitorsRequest request) => service.RegenerateStatusMonitors(request)
                ).Response);
        }

        /// <summary>
        /// Both arguments go on one request, and the reply from Execute is ignored, so callers
        /// receive no value.
        /// </summary>
        public void SetRankOnStatusMonitors(string type, int[] itemsIds)
        {
            Execute(
                request => { request.Type = type; request.ItemsIds = itemsIds; },
                (IWcfSaintService service, WcfSaintService.SetRankOnStatusMonitorsRequest request) => service.SetRankOnStatusMonitors(request)
            );
        }

        /// <summary>
        /// Like SetRankOnStatusMonitors, this sends one value and ignores the reply. Unlike
        /// RegenerateStatusMonitors, it takes no runAsBatch flag and returns no BatchTaskInfo.
        /// </summary>
        public void RegenerateStatusMonitor(int statusMonitorId)
        {
            Execute(
                request => { request.StatusMonitorId = statusMonitorId; },
                (IWcfSaintService service, WcfSaintService.RegenerateStatusMonitorRequest request) => service.RegenerateStatusMonitor(request)
            );
        }

        public BatchTaskInfo RegenerateCounters(bool runAsBatch)        
        {
            return BatchTaskInfoConverter.FromServices87(
                Execute(
                    request => { request.RunAsBatch = runAsBatch; },
                    (IWcfSaintService service, WcfSaintService.RegenerateCountersRequest request) => service.RegenerateCounters(request)
                ).Response);
        }

        /// <summary>
        /// Sends an empty request and uses the same converter as the create and save methods for
        /// periods, so all three return the same CRM-side type.
        /// </summary>
        public StatusMonitorPeriods GetStatusMonitorPeriods()
        {
            return StatusMonitorPeriodsConverter.FromServices87(
                Execute(
                    request => { },
                    (IWcfSaintService service, WcfSaintService.GetStatusMonitorPeriodsRequest request) => service.GetStatusMonitorPeriods(request)
                ).Response);
        }

        /// <summary>
        /// Takes no arguments, so the request is sent empty, and the array Response goes through
        /// SaintConfigurationConverter.
        /// </summary>
        public SaintConfiguration[] GetSaintConfigurations()
        {
            return SaintConfigurationConverter.FromServices87(
                Execute(
                    request => { },
                    (IWcfSaintService service, WcfSaintService.GetSaintConfigurationsRequest request) => service.GetSaintConfigurations(request)
                ).Response);
        }
    }
}
