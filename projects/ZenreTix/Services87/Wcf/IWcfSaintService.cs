/*
 * Declares the Saint service contract as fourteen request-reply operations over status monitors,
 * their periods, counters and Saint configurations. Each pairs a request type with a response type
 * nested in WcfSaintService. Monitors, periods and configurations each have a create-default
 * operation and a save operation, while reading and regenerating are separate calls. With the
 * attribute left at its defaults, each method name becomes both the operation name and the last
 * segment of its SOAP action.
 */
namespace ZenreTix.Services87.Wcf
{
    /// <summary>
    /// Service contract of the Saint web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="Saint", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", ConfigurationName="WcfSaintService")]
    [ZenreTix.Services87.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for Saint")]
    public interface IWcfSaintService
    {
        /// <summary>
        /// The default action is the contract namespace followed by
        /// /Saint/CreateDefaultStatusMonitor, and the reply action is the same string with Response
        /// appended.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfSaintService.CreateDefaultStatusMonitorResponse CreateDefaultStatusMonitor(ZenreTix.Services87.Wcf.WcfSaintService.CreateDefaultStatusMonitorRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfSaintService.SaveStatusMonitorResponse SaveStatusMonitor(ZenreTix.Services87.Wcf.WcfSaintService.SaveStatusMonitorRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfSaintService.CreateDefaultStatusMonitorPeriodsResponse CreateDefaultStatusMonitorPeriods(ZenreTix.Services87.Wcf.WcfSaintService.CreateDefaultStatusMonitorPeriodsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfSaintService.SaveStatusMonitorPeriodsResponse SaveStatusMonitorPeriods(ZenreTix.Services87.Wcf.WcfSaintService.SaveStatusMonitorPeriodsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfSaintService.CreateDefaultSaintConfigurationResponse CreateDefaultSaintConfiguration(ZenreTix.Services87.Wcf.WcfSaintService.CreateDefaultSaintConfigurationRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfSaintService.SaveSaintConfigurationResponse SaveSaintConfiguration(ZenreTix.Services87.Wcf.WcfSaintService.SaveSaintConfigurationRequest request);

        /// <summary>
        /// GetStatusMonitors and GetStatusMonitor differ only by the final s, yet they are distinct
        /// operation names and therefore distinct actions. WCF would reject two operations sharing
        /// one name in this contract.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfSaintService.GetStatusMonitorsResponse GetStatusMonitors(ZenreTix.Services87.Wcf.WcfSaintService.GetStatusMonitorsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfSaintService.GetStatusMonitorResponse GetStatusMonitor(ZenreTix.Services87.Wcf.WcfSaintService.GetStatusMonitorRequest request);

        /// <summary>
        /// RegenerateStatusMonitors and RegenerateStatusMonitor follow the same pattern: they are
        /// separate operations, each with its own request and response type.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfSaintService.RegenerateStatusMonitorsResponse RegenerateStatusMonitors(ZenreTix.Services87.Wcf.WcfSaintService.RegenerateStatusMonitorsRequest request);

        /// <summary>
        /// This call is request-reply like the rest, so the caller waits for
        /// SetRankOnStatusMonitorsResponse or a fault before continuing.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfSaintService.SetRankOnStatusMonitorsResponse SetRankOnStatusMonitors(ZenreTix.Services87.Wcf.WcfSaintService.SetRankOnStatusMonitorsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfSaintService.RegenerateStatusMonitorResponse RegenerateStatusMonitor(ZenreTix.Services87.Wcf.WcfSaintService.RegenerateStatusMonitorRequest request);

        /// <summary>
        /// RegenerateCounters takes its own request type, so as far as the contract is concerned it
        /// can be called without first calling either regenerate-monitor operation.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfSaintService.RegenerateCountersResponse RegenerateCounters(ZenreTix.Services87.Wcf.WcfSaintService.RegenerateCountersRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfSaintService.GetStatusMonitorPeriodsResponse GetStatusMonitorPeriods(ZenreTix.Services87.Wcf.WcfSaintService.GetStatusMonitorPeriodsRequest request);

        /// <summary>
        /// The reply action of this last operation ends in /Saint/GetSaintConfigurationsResponse.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfSaintService.GetSaintConfigurationsResponse GetSaintConfigurations(ZenreTix.Services87.Wcf.WcfSaintService.GetSaintConfigurationsRequest request);
    }
}
