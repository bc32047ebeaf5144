/*
 * Declares the operations of the Saint WCF endpoint, published under the contract name Saint and
 * configured through WcfSaintService. Every operation is request-reply and takes exactly one
 * request object nested in WcfSaintService, returning a response type of its own. The interface
 * name never reaches the WSDL, so it can be renamed without affecting clients, but the method
 * names cannot.
 */
namespace ZenreTix.Services86.Wcf
{
    /// <summary>
    /// Service contract of the Saint web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="Saint", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", ConfigurationName="WcfSaintService")]
    [ZenreTix.Services86.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for Saint")]
    public interface IWcfSaintService
    {
        /// <summary>
        /// The default action is the contract Namespace followed by
        /// /Saint/CreateDefaultStatusMonitor, with Response appended for the reply.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfSaintService.CreateDefaultStatusMonitorResponse CreateDefaultStatusMonitor(ZenreTix.Services86.Wcf.WcfSaintService.CreateDefaultStatusMonitorRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfSaintService.SaveStatusMonitorResponse SaveStatusMonitor(ZenreTix.Services86.Wcf.WcfSaintService.SaveStatusMonitorRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfSaintService.CreateDefaultStatusMonitorPeriodsResponse CreateDefaultStatusMonitorPeriods(ZenreTix.Services86.Wcf.WcfSaintService.CreateDefaultStatusMonitorPeriodsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfSaintService.SaveStatusMonitorPeriodsResponse SaveStatusMonitorPeriods(ZenreTix.Services86.Wcf.WcfSaintService.SaveStatusMonitorPeriodsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfSaintService.CreateDefaultSaintConfigurationResponse CreateDefaultSaintConfiguration(ZenreTix.Services86.Wcf.WcfSaintService.CreateDefaultSaintConfigurationRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfSaintService.SaveSaintConfigurationResponse SaveSaintConfiguration(ZenreTix.Services86.Wcf.WcfSaintService.SaveSaintConfigurationRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfSaintService.GetStatusMonitorsResponse GetStatusMonitors(ZenreTix.Services86.Wcf.WcfSaintService.GetStatusMonitorsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfSaintService.GetStatusMonitorResponse GetStatusMonitor(ZenreTix.Services86.Wcf.WcfSaintService.GetStatusMonitorRequest request);

        /// <summary>
        /// RegenerateStatusMonitors and RegenerateStatusMonitor must stay separate methods with
        /// distinct names, because WCF rejects two operations of the same name in one contract and
        /// the service host would fail to start.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfSaintService.RegenerateStatusMonitorsResponse RegenerateStatusMonitors(ZenreTix.Services86.Wcf.WcfSaintService.RegenerateStatusMonitorsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfSaintService.SetRankOnStatusMonitorsResponse SetRankOnStatusMonitors(ZenreTix.Services86.Wcf.WcfSaintService.SetRankOnStatusMonitorsRequest request);

        /// <summary>
        /// The singular form has its own request and response types, so its message shape can
        /// change without touching the plural operation.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfSaintService.RegenerateStatusMonitorResponse RegenerateStatusMonitor(ZenreTix.Services86.Wcf.WcfSaintService.RegenerateStatusMonitorRequest request);

        /// <summary>
        /// No IsOneWay is set, so a client calling RegenerateCounters waits for
        /// RegenerateCountersResponse instead of returning as soon as the request is sent.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfSaintService.RegenerateCountersResponse RegenerateCounters(ZenreTix.Services86.Wcf.WcfSaintService.RegenerateCountersRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfSaintService.GetStatusMonitorPeriodsResponse GetStatusMonitorPeriods(ZenreTix.Services86.Wcf.WcfSaintService.GetStatusMonitorPeriodsRequest request);

        /// <summary>
        /// Like every operation here, this one declares no FaultContract, so the WSDL lists no
        /// typed faults for clients of Saint.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfSaintService.GetSaintConfigurationsResponse GetSaintConfigurations(ZenreTix.Services86.Wcf.WcfSaintService.GetSaintConfigurationsRequest request);
    }
}
