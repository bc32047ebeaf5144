/*
 * Exposes the Saint agent operations for status monitors, their periods, Saint configurations and
 * counters to the CRM layer by forwarding each call to a Services86 WCF service. Every method
 * hands the inherited Execute two delegates. The first sets the fields of an operation-specific
 * request from the method's arguments, and the second calls the matching IWcfSaintService
 * operation with that request. Methods that return a value pass the result's Response through a
 * Services86 converter to get the CRM-side type. The void methods drop the result, and the class
 * keeps no fields of its own.
 */
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.Services86;

namespace ZenreTix.CRM.Services.WcfProxy.Services86
{
    /// <summary>
    /// The attribute ties this class to the ISaintAgent contract and the Services86 agent version,
    /// while the base SoWcfClient, typed to IWcfSaintService, supplies Execute.
    /// </summary>
    [AgentRemote(typeof(ISaintAgent), ServiceAgentVersion.Services86)]
    public class SaintAgentWcfProxy : CRM.Services.WcfProxy.Services86.SoWcfClient<ZenreTix.Services86.Wcf.IWcfSaintService>, ISaintAgent
    {
        /// <summary>
        /// Takes no arguments, so the request delegate is left empty and the defaults come entirely
        /// from the server's response.
        /// </summary>
        public StatusMonitor CreateDefaultStatusMonitor()
        {
            // Only the Response member of what Execute returns is converted, so adding an
            // operation means pairing its own Request type with the same-named service method in
            // the second delegate.
            return ZenreTix.Services86.Converters.StatusMonitorConverter.FromServices86(Execute(delegate (ZenreTix.Services86.Wcf.WcfSaintService.CreateDefaultStatusMonitorRequest request)
            {
            }, (ZenreTix.Services86.Wcf.IWcfSaintService service, ZenreTix.Services86.Wcf.WcfSaintService.CreateDefaultStatusMonitorRequest request) =>
            {
                return service.CreateDefaultStatusMonitor(request);
            } ).Response);
        }
        /// <summary>
        /// The argument is converted to the Services86 shape inside the request delegate, so that
        /// conversion runs as part of the Execute call. The method returns what the server sends
        /// back, converted again, so callers should use that value rather than keep their own
        /// argument.
        /// </summary>
        public StatusMonitor SaveStatusMonitor(StatusMonitor statusMonitor)
        {
            return ZenreTix.Services86.Converters.StatusMonitorConverter.FromServices86(Execute(delegate (ZenreTix.Services86.Wcf.WcfSaintService.SaveStatusMonitorRequest request)
            {
                request.StatusMonitor = ZenreTix.Services86.Converters.StatusMonitorConverter.ToServices86(statusMonitor);
            }, (ZenreTix.Services86.Wcf.IWcfSaintService service, ZenreTix.Services86.Wcf.WcfSaintService.SaveStatusMonitorRequest request) =>
            {
                return service.SaveStatusMonitor(request);
            } ).Response);
        }
        public StatusMonitorPeriods CreateDefaultStatusMonitorPeriods()
        {
            return ZenreTix.Services86.Converters.StatusMonitorPeriodsConverter.FromServices86(Execute(delegate (ZenreTix.Services86.Wcf.WcfSaintService.CreateDefaultStatusMonitorPeriodsRequest request)
            {
            }, (ZenreTix.Services86.Wcf.IWcfSaintService service, ZenreTix.Services86.Wcf.WcfSaintService.CreateDefaultStatusMonitorPeriodsRequest request) =>
            {
                return service.CreateDefaultStatusMonitorPeriods(request);
            } ).Response);
        }
        public StatusMonitorPeriods SaveStatusMonitorPeriods(StatusMonitorPeriods statusMonitorPeriods)
        {
            return ZenreTix.Services86.Converters.StatusMonitorPeriodsConverter.FromServices86(Execute(delegate (ZenreTix.Services86.Wcf.WcfSaintService.SaveStatusMonitorPeriodsRequest request)
            {
                request.StatusMonitorPeriods = ZenreTix.Services86.Converters.StatusMonitorPeriodsConverter.ToServices86(statusMonitorPeriods);
            }, (ZenreTix.Services86.Wcf.IWcfSaintService service, ZenreTix.Services86.Wcf.WcfSaintService.SaveStatusMonitorPeriodsRequest request) =>
            {
                return service.SaveStatusMonitorPeriods(request);
            } ).Response);
        }
        public SaintConfiguration CreateDefaultSaintConfiguration()
        {
            return ZenreTix.Services86.Converters.SaintConfigurationConverter.FromServices86(Execute(delegate (ZenreTix.Services86.Wcf.WcfSaintService.CreateDefaultSaintConfigurationRequest request)
            {
            }, (ZenreTix.Services86.Wcf.IWcfSaintService service, ZenreTix.Services86.Wcf.WcfSaintService.CreateDefaultSaintConfigurationRequest request) =>
            {
                return service.CreateDefaultSaintConfiguration(request);
            } ).Response);
        }
        public SaintConfiguration SaveSaintConfiguration(SaintConfiguration saintConfiguration)
        {
            return ZenreTix.Services86.Converters.SaintConfigurationConverter.FromServices86(Execute(delegate (ZenreTix.Services86.Wcf.WcfSaintService.SaveSaintConfigurationRequest request)
            {
                request.SaintConfiguration = ZenreTix.Services86.Converters.SaintConfigurationConverter.ToServices86(saintConfiguration);
            }, (ZenreTix.Services86.Wcf.IWcfSaintService service, ZenreTix.Services86.Wcf.WcfSaintService.SaveSaintConfigurationRequest request) =>
            {
                return service.SaveSaintConfiguration(request);
            } ).Response);
        }
        /// <summary>
        /// Sends id and type exactly as given, and the response array is converted as a whole by
        /// StatusMonitorConverter.FromServices86.
        /// </summary>
        public StatusMonitor[] GetStatusMonitors(int id, string type)
        {
            return ZenreTix.Services86.Converters.StatusMonitorConverter.FromServices86(Execute(delegate (ZenreTix.Services86.Wcf.WcfSaintService.GetStatusMonitorsRequest request)
            {
                request.Id = id;
                request.Type = type;
            }, (ZenreTix.Services86.Wcf.IWcfSaintService service, ZenreTix.Services86.Wcf.WcfSaintService.GetStatusMonitorsRequest request) =>
            {
                return service.GetStatusMonitors(request);
            } ).Response);
        }
        public StatusMonitor GetStatusMonitor(int id)
        {
            return ZenreTix.Services86.Converters.StatusMonitorConverter.FromServices86(Execute(delegate (ZenreTix.Services86.Wcf.WcfSaintService.GetStatusMonitorRequest request)
            {
                request.Id = id;
            }, (ZenreTix.Services86.Wcf.IWcfSaintService service, ZenreTix.Services86.Wcf.WcfSaintService.GetStatusMonitorRequest request) =>
            {
                return service.GetStatusMonitor(request);
            } ).Response);
        }
        /// <summary>
        /// runAsBatch is copied to the request unchanged, and a BatchTaskInfo converted from the
        /// response is returned whichever value the flag has.
        /// </summary>
        public BatchTaskInfo RegenerateStatusMonitors(bool runAsBatch)
        {
            return ZenreTix.Services86.Converters.BatchTaskInfoConverter.FromServices86(Execute(delegate (ZenreTix.Services86.Wcf.WcfSaintService.RegenerateStatusMonitorsRequest request)
            {
                request.RunAsBatch = runAsBatch;
            }, (ZenreTix.Services86.Wcf.IWcfSaintService service, ZenreTix.Services86.Wcf.WcfSaintService.RegenerateStatusMonitorsRequest request) =>
            {
                return service.RegenerateStatusMonitors(request);
            } ).Response);
        }
        /// <summary>
        /// The type and itemsIds go onto the request as they are, without conversion. The service
        /// still returns a value, but it is discarded, so the caller gets nothing back.
        /// </summary>
        public void SetRankOnStatusMonitors(string type, int[] itemsIds)
        {
            Execute(delegate (ZenreTix.Services86.Wcf.WcfSaintService.SetRankOnStatusMonitorsRequest request)
            {
                request.Type = type;
                request.ItemsIds = itemsIds;
            }, (ZenreTix.Services86.Wcf.IWcfSaintService service, ZenreTix.Services86.Wcf.WcfSaintService.SetRankOnStatusMonitorsRequest request) =>
            {
                return service.SetRankOnStatusMonitors(request);
            } );
        }
        /// <summary>
        /// Only statusMonitorId travels in the request, and the service's return value is ignored,
        /// as in SetRankOnStatusMonitors.
        /// </summary>
        public void RegenerateStatusMonitor(int statusMonitorId)
        {
            Execute(delegate (ZenreTix.Services86.Wcf.WcfSaintService.RegenerateStatusMonitorRequest request)
            {
                request.StatusMonitorId = statusMonitorId;
            }, (ZenreTix.Services86.Wcf.IWcfSaintService service, ZenreTix.Services86.Wcf.WcfSaintService.RegenerateStatusMonitorRequest request) =>
            {
                return service.RegenerateStatusMonitor(request);
            } );
        }
        /// <summary>
        /// Has the same shape as RegenerateStatusMonitors but calls the RegenerateCounters
        /// operation, again returning the converted BatchTaskInfo.
        /// </summary>
        public BatchTaskInfo RegenerateCounters(bool runAsBatch)
        {
            return ZenreTix.Services86.Converters.BatchTaskInfoConverter.FromServices86(Execute(delegate (ZenreTix.Services86.Wcf.WcfSaintService.RegenerateCountersRequest request)
            {
                request.RunAsBatch = runAsBatch;
            }, (ZenreTix.Services86.Wcf.IWcfSaintService service, ZenreTix.Services86.Wcf.WcfSaintService.RegenerateCountersRequest request) =>
            {
                return service.RegenerateCounters(request);
            } ).Response);
        }
        /// <summary>
        /// Sends an empty request to GetStatusMonitorPeriods, unlike
        /// CreateDefaultStatusMonitorPeriods, which calls the default-creating operation. Both
        /// convert the response with StatusMonitorPeriodsConverter.
        /// </summary>
        public StatusMonitorPeriods GetStatusMonitorPeriods()
        {
            return ZenreTix.Services86.Converters.StatusMonitorPeriodsConverter.FromServices86(Execute(delegate (ZenreTix.Services86.Wcf.WcfSaintService.GetStatusMonitorPeriodsRequest request)
            {
            }, (ZenreTix.Services86.Wcf.IWcfSaintService service, ZenreTix.Services86.Wcf.WcfSaintService.GetStatusMonitorPeriodsRequest request) =>
            {
                return service.GetStatusMonitorPeriods(request);
            } ).Response);
        }
        /// <summary>
        /// The request carries no filter, and the returned array is converted as a whole by
        /// SaintConfigurationConverter.FromServices86.
        /// </summary>
        public SaintConfiguration[] GetSaintConfigurations()
        {
            return ZenreTix.Services86.Converters.SaintConfigurationConverter.FromServices86(Execute(delegate (ZenreTix.Services86.Wcf.WcfSaintService.GetSaintConfigurationsRequest request)
            {
            }, (ZenreTix.Services86.Wcf.IWcfSaintService service, ZenreTix.Services86.Wcf.WcfSaintService.GetSaintConfigurationsRequest request) =>
            {
                return service.GetSaintConfigurations(request);
            } ).Response);
        }
    }
}
