/*
 * Declares the request-reply operations WCF exposes under the contract name Replication, covering
 * satellites, areas and the central license. Each operation takes one request object and returns
 * one response object nested in WcfReplicationService. ConfigurationName ties the contract to
 * endpoint entries that name WcfReplicationService.
 */
namespace ZenreTix.Services86.Wcf
{
    /// <summary>
    /// Service contract of the Replication web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="Replication", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", ConfigurationName="WcfReplicationService")]
    [ZenreTix.Services86.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for Replication")]
    public interface IWcfReplicationService
    {
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfReplicationService.CreateDefaultSatelliteResponse CreateDefaultSatellite(ZenreTix.Services86.Wcf.WcfReplicationService.CreateDefaultSatelliteRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfReplicationService.SaveSatelliteResponse SaveSatellite(ZenreTix.Services86.Wcf.WcfReplicationService.SaveSatelliteRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfReplicationService.GetAreaResponse GetArea(ZenreTix.Services86.Wcf.WcfReplicationService.GetAreaRequest request);

        /// <summary>
        /// SetFreetextSearchEnabledOnArea is still a two-way operation, so the caller receives
        /// SetFreetextSearchEnabledOnAreaResponse even though the name describes only a change.
        /// Making it one-way would need IsOneWay and a void return, which would change the contract
        /// for existing clients.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfReplicationService.SetFreetextSearchEnabledOnAreaResponse SetFreetextSearchEnabledOnArea(ZenreTix.Services86.Wcf.WcfReplicationService.SetFreetextSearchEnabledOnAreaRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfReplicationService.GetAreaListResponse GetAreaList(ZenreTix.Services86.Wcf.WcfReplicationService.GetAreaListRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfReplicationService.GetSatelliteResponse GetSatellite(ZenreTix.Services86.Wcf.WcfReplicationService.GetSatelliteRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfReplicationService.GetCentralLicenseResponse GetCentralLicense(ZenreTix.Services86.Wcf.WcfReplicationService.GetCentralLicenseRequest request);

        /// <summary>
        /// GetCentralLicense and SaveCentralLicense share no message types. Each has its own
        /// request and response pair, as every operation in this contract does, so each pair can
        /// change without affecting the other operation.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfReplicationService.SaveCentralLicenseResponse SaveCentralLicense(ZenreTix.Services86.Wcf.WcfReplicationService.SaveCentralLicenseRequest request);
    }
}
