/*
 * Declares the WCF contract for the Saint service as eleven request-reply operations on status
 * monitors, their periods, their ranks and counters. Each operation exchanges one request type and
 * one response type from under WcfSaintService. The contract is published under the name Saint in
 * the declared namespace, and endpoint configuration refers to it as WcfSaintService. Nothing in
 * the contract ties the operations together, and each call is a separate request-reply exchange.
 */
namespace ZenreTix.Services84.Wcf
{
    /// <summary>
    /// Service contract of the Saint web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="Saint", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", ConfigurationName="WcfSaintService")]
    [ZenreTix.Services84.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for Saint")]
    public interface IWcfSaintService
    {
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfSaintService.CreateDefaultStatusMonitorResponse CreateDefaultStatusMonitor(ZenreTix.Services84.Wcf.WcfSaintService.CreateDefaultStatusMonitorRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfSaintService.SaveStatusMonitorResponse SaveStatusMonitor(ZenreTix.Services84.Wcf.WcfSaintService.SaveStatusMonitorRequest request);

        /// <summary>
        /// The period operations take their own request types, separate from the single-monitor
        /// operations above them.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfSaintService.CreateDefaultStatusMonitorPeriodsResponse CreateDefaultStatusMonitorPeriods(ZenreTix.Services84.Wcf.WcfSaintService.CreateDefaultStatusMonitorPeriodsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfSaintService.SaveStatusMonitorPeriodsResponse SaveStatusMonitorPeriods(ZenreTix.Services84.Wcf.WcfSaintService.SaveStatusMonitorPeriodsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfSaintService.GetStatusMonitorsResponse GetStatusMonitors(ZenreTix.Services84.Wcf.WcfSaintService.GetStatusMonitorsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfSaintService.GetStatusMonitorResponse GetStatusMonitor(ZenreTix.Services84.Wcf.WcfSaintService.GetStatusMonitorRequest request);

        /// <summary>
        /// RegenerateStatusMonitors and RegenerateStatusMonitor are distinct operations with
        /// distinct request and response types. WCF needs unique operation names within a contract,
        /// and changing either name changes its action for existing clients.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfSaintService.RegenerateStatusMonitorsResponse RegenerateStatusMonitors(ZenreTix.Services84.Wcf.WcfSaintService.RegenerateStatusMonitorsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfSaintService.SetRankOnStatusMonitorsResponse SetRankOnStatusMonitors(ZenreTix.Services84.Wcf.WcfSaintService.SetRankOnStatusMonitorsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfSaintService.RegenerateStatusMonitorResponse RegenerateStatusMonitor(ZenreTix.Services84.Wcf.WcfSaintService.RegenerateStatusMonitorRequest request);

        /// <summary>
        /// No operation sets IsOneWay, so this call, like the regenerate calls, holds the caller
        /// until the response arrives or the call times out.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfSaintService.RegenerateCountersResponse RegenerateCounters(ZenreTix.Services84.Wcf.WcfSaintService.RegenerateCountersRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfSaintService.GetStatusMonitorPeriodsResponse GetStatusMonitorPeriods(ZenreTix.Services84.Wcf.WcfSaintService.GetStatusMonitorPeriodsRequest request);
    }
}
