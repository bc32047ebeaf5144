/*
 * Declares the Saint service contract, with fourteen request-reply operations over status
 * monitors, status monitor periods and Saint configurations. Each takes one request object and
 * returns one response object declared under WcfSaintService. Every Action is the shared Namespace
 * followed by /Saint/ and the method name. Within that shared Namespace, only the Saint segment
 * tells this contract apart from the other contracts.
 */
namespace ZenreTix.Services85.Wcf
{
    /// <summary>
    /// Service contract of the Saint web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="Saint", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", ConfigurationName="WcfSaintService")]
    [ZenreTix.Services85.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for Saint")]
    public interface IWcfSaintService
    {
        /// <summary>
        /// CreateDefault and Save operations come in pairs for StatusMonitor, StatusMonitorPeriods
        /// and SaintConfiguration. Each pair takes two round trips, and the contract keeps no state
        /// between them.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfSaintService.CreateDefaultStatusMonitorResponse CreateDefaultStatusMonitor(ZenreTix.Services85.Wcf.WcfSaintService.CreateDefaultStatusMonitorRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfSaintService.SaveStatusMonitorResponse SaveStatusMonitor(ZenreTix.Services85.Wcf.WcfSaintService.SaveStatusMonitorRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfSaintService.CreateDefaultStatusMonitorPeriodsResponse CreateDefaultStatusMonitorPeriods(ZenreTix.Services85.Wcf.WcfSaintService.CreateDefaultStatusMonitorPeriodsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfSaintService.SaveStatusMonitorPeriodsResponse SaveStatusMonitorPeriods(ZenreTix.Services85.Wcf.WcfSaintService.SaveStatusMonitorPeriodsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfSaintService.CreateDefaultSaintConfigurationResponse CreateDefaultSaintConfiguration(ZenreTix.Services85.Wcf.WcfSaintService.CreateDefaultSaintConfigurationRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfSaintService.SaveSaintConfigurationResponse SaveSaintConfiguration(ZenreTix.Services85.Wcf.WcfSaintService.SaveSaintConfigurationRequest request);

        /// <summary>
        /// GetStatusMonitors and GetStatusMonitor differ only by the trailing s, which gives the
        /// Actions /Saint/GetStatusMonitors and /Saint/GetStatusMonitor. A client must send exactly
        /// the one it means, because dispatch does not fall back from one to the other.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfSaintService.GetStatusMonitorsResponse GetStatusMonitors(ZenreTix.Services85.Wcf.WcfSaintService.GetStatusMonitorsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfSaintService.GetStatusMonitorResponse GetStatusMonitor(ZenreTix.Services85.Wcf.WcfSaintService.GetStatusMonitorRequest request);

        /// <summary>
        /// RegenerateStatusMonitors and RegenerateStatusMonitor are two operations with their own
        /// request types, not overloads. WCF rejects two operations of the same name in one
        /// contract unless an explicit Name is set.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfSaintService.RegenerateStatusMonitorsResponse RegenerateStatusMonitors(ZenreTix.Services85.Wcf.WcfSaintService.RegenerateStatusMonitorsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfSaintService.SetRankOnStatusMonitorsResponse SetRankOnStatusMonitors(ZenreTix.Services85.Wcf.WcfSaintService.SetRankOnStatusMonitorsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfSaintService.RegenerateStatusMonitorResponse RegenerateStatusMonitor(ZenreTix.Services85.Wcf.WcfSaintService.RegenerateStatusMonitorRequest request);

        /// <summary>
        /// RegenerateCounters replies with a response object like every operation here, so a caller
        /// learns that the call completed or faulted only when that reply arrives.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfSaintService.RegenerateCountersResponse RegenerateCounters(ZenreTix.Services85.Wcf.WcfSaintService.RegenerateCountersRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfSaintService.GetStatusMonitorPeriodsResponse GetStatusMonitorPeriods(ZenreTix.Services85.Wcf.WcfSaintService.GetStatusMonitorPeriodsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfSaintService.GetSaintConfigurationsResponse GetSaintConfigurations(ZenreTix.Services85.Wcf.WcfSaintService.GetSaintConfigurationsRequest request);
    }
}
