/*
 * Declares the WCF contract for Saint calls on configurations, status monitors, their periods and
 * counters. Each operation takes one request object and returns one response object nested in
 * WcfSaintService, and every call is two-way under the contract Name Saint. Clients' endpoint
 * configuration names the contract WcfSaintService, independent of the interface's CLR name.
 */
namespace ZenreTix.Services88.Wcf
{
    /// <summary>
    /// Service contract of the Saint web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="Saint", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", ConfigurationName="WcfSaintService")]
    [ZenreTix.Services88.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for Saint")]
    public interface IWcfSaintService
    {
        /// <summary>
        /// Each CreateDefault operation and its matching Save operation are separate round trips
        /// with separate request types, and the contract enforces no order between them.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfSaintService.CreateDefaultSaintConfigurationResponse CreateDefaultSaintConfiguration(ZenreTix.Services88.Wcf.WcfSaintService.CreateDefaultSaintConfigurationRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfSaintService.SaveSaintConfigurationResponse SaveSaintConfiguration(ZenreTix.Services88.Wcf.WcfSaintService.SaveSaintConfigurationRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfSaintService.CreateDefaultStatusMonitorResponse CreateDefaultStatusMonitor(ZenreTix.Services88.Wcf.WcfSaintService.CreateDefaultStatusMonitorRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfSaintService.SaveStatusMonitorResponse SaveStatusMonitor(ZenreTix.Services88.Wcf.WcfSaintService.SaveStatusMonitorRequest request);

        /// <summary>
        /// CreateDefaultStatusMonitorPeriods, SaveStatusMonitorPeriods and GetStatusMonitorPeriods
        /// form their own group of operations. Each has its own default action, built from the
        /// namespace, the Name Saint and the method name.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfSaintService.CreateDefaultStatusMonitorPeriodsResponse CreateDefaultStatusMonitorPeriods(ZenreTix.Services88.Wcf.WcfSaintService.CreateDefaultStatusMonitorPeriodsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfSaintService.SaveStatusMonitorPeriodsResponse SaveStatusMonitorPeriods(ZenreTix.Services88.Wcf.WcfSaintService.SaveStatusMonitorPeriodsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfSaintService.GetSaintConfigurationsResponse GetSaintConfigurations(ZenreTix.Services88.Wcf.WcfSaintService.GetSaintConfigurationsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfSaintService.GetStatusMonitorsResponse GetStatusMonitors(ZenreTix.Services88.Wcf.WcfSaintService.GetStatusMonitorsRequest request);

        /// <summary>
        /// GetStatusMonitor and GetStatusMonitors are distinct operations; WCF needs unique
        /// operation names, so a single-item call and a list call cannot share one name as
        /// overloads.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfSaintService.GetStatusMonitorResponse GetStatusMonitor(ZenreTix.Services88.Wcf.WcfSaintService.GetStatusMonitorRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfSaintService.RegenerateStatusMonitorsResponse RegenerateStatusMonitors(ZenreTix.Services88.Wcf.WcfSaintService.RegenerateStatusMonitorsRequest request);

        /// <summary>
        /// As with every operation here, IsOneWay stays false, so the caller of
        /// SetRankOnStatusMonitors waits for its response object before continuing.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfSaintService.SetRankOnStatusMonitorsResponse SetRankOnStatusMonitors(ZenreTix.Services88.Wcf.WcfSaintService.SetRankOnStatusMonitorsRequest request);

        /// <summary>
        /// RegenerateStatusMonitor and RegenerateStatusMonitors likewise differ only in the
        /// trailing s, which is enough to give each its own action and reply action.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfSaintService.RegenerateStatusMonitorResponse RegenerateStatusMonitor(ZenreTix.Services88.Wcf.WcfSaintService.RegenerateStatusMonitorRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfSaintService.RegenerateCountersResponse RegenerateCounters(ZenreTix.Services88.Wcf.WcfSaintService.RegenerateCountersRequest request);

        /// <summary>
        /// Its reply action defaults to the request action with Response appended, so it ends in
        /// GetStatusMonitorPeriodsResponse.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfSaintService.GetStatusMonitorPeriodsResponse GetStatusMonitorPeriods(ZenreTix.Services88.Wcf.WcfSaintService.GetStatusMonitorPeriodsRequest request);
    }
}
